namespace com.think.network.message
{
    /// <summary>背包请求: the operation of a bag request (FIND asks for the bag).</summary>
    public enum PackageRequestState : byte
    {
        FIND = 1,
    }
}

namespace com.think.data.cache.cd
{
    /// <summary>A listener of the cooldowns.</summary>
    public interface ICDUpdater : IUpdater
    {
    }
}

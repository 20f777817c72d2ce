/// <summary>Named callbacks between screens; none are registered by these files.</summary>
public class EventHander
{
    public static void RunVoidFun(string name)
    {
    }

    public static void ClearVoidFun(string name, bool isRun)
    {
    }
}

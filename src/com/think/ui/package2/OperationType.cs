namespace com.think.ui.package2
{
    /// <summary>背包界面操作</summary>
    public enum OperationType
    {
        Event_Off,
    }
}

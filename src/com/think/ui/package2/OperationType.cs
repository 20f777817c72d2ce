/*
 * The operations the bag screen handles, numbered from 0 in declared order.
 */
namespace com.think.ui.package2
{
    /// <summary>背包界面操作</summary>
    public enum OperationType
    {
        Event_Off,
        Event_Use,
        Event_Up,
        Event_Close,
        Event_All,
        Event_Equip,
        Event_Treasure,
    }
}

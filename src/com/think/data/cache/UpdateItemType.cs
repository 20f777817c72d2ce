/*
 * Names the kinds of cached item that an IUpdateItem reports through GetUpdateItemType.
 */
namespace com.think.data.cache
{
    public enum UpdateItemType
    {
        NONE,
        General,
        GeneralAttribute,
        Task,
        TaskInfo,
        TaskNotify,
        CDTime,
        Package,
        Goods,
    }
}

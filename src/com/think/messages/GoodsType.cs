/*
 * Two goods categories whose wire values are fixed at 1 and 3.
 */
namespace com.think.messages
{
    public enum GoodsType
    {
        GT_COMMEN = 1,
        GT_SINGLE = 3,
    }
}

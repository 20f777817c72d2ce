/*
 * Numbers the kinds of package item; only equipment, value 1, is defined.
 */
namespace com.think.messages
{
    public enum PackageitemType
    {
        PIT_EQUIP = 1,
    }
}

/*
 * Add is 0, Remove 1 and Update 2; PackageManager casts a server byte to this type.
 */
namespace com.think.data.cache
{
    public enum UpdateType
    {
        Add,
        Remove,
        Update,
    }
}

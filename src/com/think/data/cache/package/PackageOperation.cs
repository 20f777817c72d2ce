/*
 * The enum is byte-backed, so each code casts to a byte without loss; no code here uses 0 or 1.
 */
namespace com.think.data.cache.package
{
    /// <summary>背包操作: the operation codes of PackageOperationRequest.</summary>
    public enum PackageOperation : byte
    {
        Wear = 2,
        Off = 3,
        UseItem = 4,
        Sell = 5,
        Replace = 6,
        UnlockPos = 7,
        ReplaceOne = 8,
        Buqi = 9,
        QuickBuy = 10,
    }
}

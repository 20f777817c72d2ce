namespace com.think.data.rule
{
    /// <summary>An item bought at once for an empty body cell; priceType 0 gold, 1 money, 2 exploit.</summary>
    public class AutoBuyItem
    {
        public int index;
        public int itemId;
        public string itemName;
        public int priceType;
        public int priceValue;
    }
}

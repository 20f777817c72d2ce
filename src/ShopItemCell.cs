/// <summary>
/// 商店物品类
/// </summary>
public class ShopItemCell
{
    public ShopUseTpye shopUseTpye;

    public ShopItemCell() { }
    /// <summary>
    /// shopUseTpye is not set by this constructor and keeps its default value unless it is assigned
    /// afterwards.
    /// </summary>
    public ShopItemCell(string shopName, string shopIcon, string moneyIcon, int price, string description, ShopNumBuyDelegate<byte> shopNumBuy)
    {
        ShopName = shopName;
        ShopIcon = shopIcon;
        MoneyIcon = moneyIcon;
        Price = price;
        Description = description;
        ShopNumBuy = shopNumBuy;
    }

    /// <summary>
    /// 商店名称
    /// </summary>
	public string ShopName { get; set; }

    /// <summary>
    /// 商店图标
    /// </summary>
    public string ShopIcon { get; set; }
    /// <summary>
    /// 货币图标
    /// </summary>
    public string MoneyIcon { get; set; }

    /// <summary>
    /// 物品售价
    /// </summary>
    public int Price { get; set; }

    /// <summary>
    /// 描述
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// 商店购买委托
    /// </summary>
    public ShopNumBuyDelegate<byte> ShopNumBuy { get; set; }

}

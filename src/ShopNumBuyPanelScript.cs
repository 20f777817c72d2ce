/*
 * Shows a buy, use or sell panel for the ShopItemCell in mShopItem. Init must run after mShopItem
 * is set: it fills the name, prices, icons and button labels according to the cell's shopUseTpye
 * and wires the three buttons. Each button passes a count of 1, 10 or 99 (10 for Use) to the
 * cell's ShopNumBuy delegate, then closes the panel with OnBack.
 */
using UnityEngine;

/// <summary>
/// 商店购买面板
/// </summary>
public class ShopNumBuyPanelScript : SceneViewer
{
    /// <summary>
    /// 商店名称
    /// </summary>
    public UILabel mShopName;

    /// <summary>
    /// 购买价格1
    /// </summary>
    public UILabel mShopPrice1;
    /// <summary>
    /// 购买价格2
    /// </summary>
    public UILabel mShopPrice2;
    /// <summary>
    /// 购买价格3
    /// </summary>
    public UILabel mShopPrice3;

    /// <summary>
    /// 购买抬头
    /// </summary>
    public UILabel mShopTitle;

    /// <summary>
    /// 物品描述
    /// </summary>
    public UILabel mDescription;
    /// <summary>
    /// 购买道具图标
    /// </summary>
    public UISprite mShopIcon;
    /// <summary>
    /// 金钱图标
    /// </summary>
    public UISprite[] mMoneyIcons;

    /// <summary>
    /// 小商店点击'商店道具'之后,显示的界面按钮    购买 1 ,购买10,购买99
    /// </summary>
    public GameObject mBuy1, mBuy2, mBuy3;

    public ShopItemCell mShopItem { get; set; }

    public void Init()
    {
        // Without a cell, nothing is filled and no button handler is attached.
        if (mShopItem == null)
        {
            return;
        }
        SwitchShopFunction(mShopItem.shopUseTpye);
        mShopName.text = mShopItem.ShopName;
        // Appends the name to the title, which SwitchShopFunction has just set to the action word
        // for Buy, Use or Sell; for any other type, the name is appended to whatever the title
        // already held.
        mShopTitle.text += mShopItem.ShopName;
        // Prices are 1, 10 and 99 times Price, so a price of 5 shows 5, 50 and 495. A price of
        // zero or less hides all three labels by making them fully transparent.
        if (mShopItem.Price > 0)
        {
            mShopPrice1.text = Utils.dataConversion(mShopItem.Price);
            mShopPrice2.text = Utils.dataConversion(mShopItem.Price * 10);
            mShopPrice3.text = Utils.dataConversion(mShopItem.Price * 99);
        }
        else
        {
            mShopPrice1.color = new Color(0, 0, 0, 0);
            mShopPrice2.color = new Color(0, 0, 0, 0);
            mShopPrice3.color = new Color(0, 0, 0, 0);
        }

        mDescription.text = mShopItem.Description;
        mShopIcon.spriteName = mShopItem.ShopIcon;
        for (int i = 0; i < mMoneyIcons.Length; i++)
        {
            // An empty MoneyIcon makes every currency icon transparent instead of setting a
            // sprite.
            if (!string.IsNullOrEmpty(mShopItem.MoneyIcon))
            {
                mMoneyIcons[i].spriteName = mShopItem.MoneyIcon;
            }
            else
            {
                mMoneyIcons[i].color = new Color(0, 0, 0, 0);
            }
        }
        UIEventListener.Get(mBuy1).onClick = BuyOneShop;
        UIEventListener.Get(mBuy2).onClick = BuyTenShop;
        UIEventListener.Get(mBuy3).onClick = BuyHunShop;
    }

    /// <summary>
    /// 判断界面文字展示类型
    /// </summary>
    /// <param name="type"></param>
    private void SwitchShopFunction(ShopUseTpye type)
    {
        switch (type)
        {
            case ShopUseTpye.Buy:
                SetFunctionName("购买");
                break;
            case ShopUseTpye.Use:
                SetFunctionName("使用");
                break;
            case ShopUseTpye.Sell:
                SetFunctionName("卖出");
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// 设置标题和按钮文字
    /// </summary>
    /// <param name="name"></param>
    private void SetFunctionName(string name)
    {
        mShopTitle.text = name;
        mBuy1.GetComponentInChildren<UILabel>().text = name + "1次";
        mBuy2.GetComponentInChildren<UILabel>().text = name + "10次";
        mBuy3.GetComponentInChildren<UILabel>().text = name + "99次";
        //物品使用 最多10个
        if (name == "使用")
        {
            // For Use, the third button is relabelled to 10 and the second button is hidden,
            // matching BuyHunShop sending 10 for Use.
            mBuy3.GetComponentInChildren<UILabel>().text = name + "10次";
            mBuy2.SetActive(false);
        }
    }

    /// <summary>
    /// 购买1个
    /// </summary>
    /// <param name="go"></param>
    private void BuyOneShop(GameObject go)
    {
        if (mShopItem.ShopNumBuy != null)
        {
            mShopItem.ShopNumBuy(1);
        }

        // The panel closes even when no delegate is set.
        OnBack();
    }

    /// <summary>
    /// 购买10个
    /// </summary>
    /// <param name="go"></param>
    private void BuyTenShop(GameObject go)
    {
        if (mShopItem.ShopNumBuy != null)
        {
            mShopItem.ShopNumBuy(10);
        }

        OnBack();
    }

    /// <summary>
    /// 购买99个
    /// </summary>
    /// <param name="go"></param>
    private void BuyHunShop(GameObject go)
    {
        // The third button's count depends on shopUseTpye and is kept in step with the labels
        // chosen in SetFunctionName.
        if (mShopItem.ShopNumBuy != null)
        {
            //物品使用为10个,其余为99个
            if (mShopItem.shopUseTpye != ShopUseTpye.Use)
            {
                mShopItem.ShopNumBuy(99);
            }
            else
            {
                mShopItem.ShopNumBuy(10);
            }
        }

        OnBack();
    }
}

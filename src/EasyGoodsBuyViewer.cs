using UnityEngine;

/// <summary>快捷购买 (60808): shows the goods and its prices; a buy sends the option key (1-based) to the receiver.</summary>
public class EasyGoodsBuyViewer : SceneViewer
{
    public UILabel labelTitle;
    public UILabel labelName;
    public UILabel labelDescription;

    private GameObject receiver;
    private string functionName;

    public void SetInfo(string title, string iconAtlas, string goodsName, string description, int[] priceByValue, string moneyName, int[] moneyValue, string buyGoodsUnit, GameObject eventReceiver, string callback)
    {
        labelTitle.text = title;
        labelName.text = goodsName;
        labelDescription.text = description;
        receiver = eventReceiver;
        functionName = callback;
    }

    void OnBuy(int key)
    {
        if (receiver != null)
        {
            receiver.SendMessage(functionName, key);
        }
    }
}

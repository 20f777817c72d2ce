/*
 * Builds the pay screen from the PayMethod and PayFee JSON arrays in Resources, with one row per
 * method and per amount. Each row gets this viewer as ParentViewer and reports a pick through
 * OnSelectionPayMethod or OnSelectionPayFee, which replace the current choice. OnHelp and OnPay
 * then act on whatever is chosen at that moment. PayIndex must be set before _OnStart runs;
 * SceneManager.Recharge does this right after loadScene.
 */
using UnityEngine;
using LitJson;
using com.think.data.rule;

/// <summary>
/// 充值: a row for each pay method and each amount (Resources json/PayMethod and json/PayFee); the
/// checked ones are chosen. Help shows the method's help; paying goes to the billing SDK.
/// </summary>
public class PayViewer : SceneViewer
{
    public class PayMethod
    {
        public string Name;
        public string Help;
    }

    public class PayFee
    {
        public int Price;
    }

    public GameObject prefabMenuItem;
    public GameObject prefabFeeItem;
    public UIGrid gridMenu;
    public UIGrid gridFee;

    /// <summary>The index of the pay method chosen on opening.</summary>
    public int PayIndex { get; set; }

    private PayMethod mPayMethod;
    private PayFee mPayFee;

    protected override void _OnStart()
    {
        base._OnStart();
        PayMethod[] methods = JsonMapper.ToObject<PayMethod[]>(((TextAsset)Resources.Load("json/PayMethod")).text);
        PayFee[] fees = JsonMapper.ToObject<PayFee[]>(((TextAsset)Resources.Load("json/PayFee")).text);
        for (int i = 0; i < methods.Length; i++)
        {
            GameObject obj = Utils.getInst(gridMenu.gameObject, prefabMenuItem);
            obj.name = "PayMenuItem" + i;
            PayMenuItem item = obj.GetComponent<PayMenuItem>();
            item.ParentViewer = this;
            item.PayMethod = methods[i];
        }
        for (int i = 0; i < fees.Length; i++)
        {
            GameObject obj = Utils.getInst(gridFee.gameObject, prefabFeeItem);
            obj.name = "PayFeeItem" + i;
            PayFeeItem item = obj.GetComponent<PayFeeItem>();
            item.ParentViewer = this;
            item.PayFee = fees[i];
        }
        // Rows are added first and then laid out in one pass for each grid.
        gridMenu.Reposition();
        gridFee.Reposition();
        // The starting choices need PayIndex to be within the methods array and need at least one
        // fee; otherwise indexing throws.
        mPayMethod = methods[PayIndex];
        mPayFee = fees[0];
    }

    public void OnSelectionPayMethod(PayMethod payMethod)
    {
        mPayMethod = payMethod;
    }

    public void OnSelectionPayFee(PayFee payFee)
    {
        mPayFee = payFee;
    }

    void OnHelp()
    {
        SceneManager.loadScene<PayHelpViewer>(91301).PayMethod = mPayMethod;
    }

    void OnPay()
    {
        // The trade number is built from the price, so two orders of the same price differ only by
        // time and the random part.
        AndroidGameSdk.pay(mPayFee.Price, Utils.createTradeNo(mPayFee.Price), RuleManager.instance.payType);
    }
}

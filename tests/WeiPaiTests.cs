using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>What the number pad and the tips hand back.</summary>
public class Receiver : MonoBehaviour
{
    public readonly List<int> Values = new List<int>();
    void OnInputNum(int n) { Values.Add(n); }
    void OnEventBack(int e) { Values.Add(e); }
}

public class WeiPaiTests : GameTest
{
    static string Tip() { return Find<UILabel>("Tips") == null ? null : Find<UILabel>("Tips").text; }

    [Fact]
    public void NumberPadTypesCapsPricesAndHandsTheNumberBack()
    {
        KeyboardViewScript pad = SceneManager.Instance.loadScene<KeyboardViewScript>(90901);
        Receiver receiver = new GameObject("Buyer").AddComponent<Receiver>();
        pad.objEventReceiver = receiver.gameObject;
        pad.Consume = 2.5f;
        pad.Target_Name = "兵法";
        pad.Resourse_Name = "铜钱";
        pad.MaxBuyNum = 50;
        pad.Transaction_Name = "购买";
        pad.InitView();

        Run("send KeyboardViewScript OnInputNum 12");
        Assert.Equal("数字必须大于0，退出请点击非键盘任意处", Tip());
        Run("send KeyboardViewScript OnInputNum 3", "send KeyboardViewScript OnInputNum 5", "send KeyboardViewScript OnInputNum 9");
        Assert.Equal("50", pad.labelInput.text);
        Assert.Equal("购买[29ff30]50[-]兵法\n需要[29ff30]125[-]铜钱", pad.labelInfo.text);
        Run("send KeyboardViewScript OnInputNum 11");
        Assert.Equal("购买[29ff30]5[-]兵法\n需要[29ff30]12[-]铜钱", pad.labelInfo.text);
        Run("send KeyboardViewScript OnInputNum 12");
        Assert.Equal(new[] { 5 }, receiver.Values);
        Assert.Null(SceneManager.Instance.getSceneViewer(90901));
    }

    [Fact]
    public void TipsHideTheNoneButtonAndSendEachButtonsEvent()
    {
        Receiver receiver = new GameObject("Asker").AddComponent<Receiver>();
        WeiPaiTipsScript tips = SceneManager.Instance.loadScene<WeiPaiTipsScript>(90902);
        tips.SetView("确定出售?", 3, GameEvent.Event_NONE, receiver.gameObject);
        Assert.Equal("确定出售?", tips.labelInfo.text);
        Assert.True(tips.buttonLeft.activeSelf);
        Assert.False(tips.buttonRight.activeSelf);
        Run("send WeiPaiTipsScript OnOk");
        Assert.Null(SceneManager.Instance.getSceneViewer(90902));

        SceneManager.Instance.loadScene<WeiPaiTipsScript>(90902).SetView("?", 4, 5, receiver.gameObject);
        Run("send WeiPaiTipsScript OnCancel");
        Assert.Equal(new[] { 3, 5 }, receiver.Values);
    }

    [Fact]
    public void ExchangeListAsksFillsRowsAndFragmentsAndAReplyReplacesTheRows()
    {
        Run("open 60027");
        Assert.Equal(new[] { "450 PlayerOrdnanceRequest Operation=7 Businessman=0 InstanceId=0 Index=0 Num=0 IsAuto=False ContainerType=0 GeneralId=0" }, Sent());
        Run("reply 459 ListExchangeOrdnanceResponse {\"ListOrdnance\":[{},{}]}",
            "reply 202 EnterGameResponse {\"Player\":{\"PlayerAttribute\":{\"OrdnanceFragments\":30},\"PlayerResources\":{}}}");
        WeiPaiViewScript1 exchange = SceneManager.Instance.getSceneViewer<WeiPaiViewScript1>(60027);
        Assert.Equal(2, exchange.grid.GetComponentsInChildren<WeiPaiDuiHuanScript>().Length);
        Assert.Equal("30", exchange.labelOrdnanceFragments.text);
        Run("reply 459 ListExchangeOrdnanceResponse {\"ListOrdnance\":[{},{},{}]}");
        Assert.Equal(3, exchange.grid.GetComponentsInChildren<WeiPaiDuiHuanScript>().Length);
    }
}

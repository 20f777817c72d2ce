/*
 * Tests the pay log and recharge screens. Opening the log sends YeepayRequest Operation=0, and
 * each 651 reply appends its records as rows under the grid. After OnBack, later 651 replies are
 * neither shown nor left queued. Recharge picks the starting payment method by index; Help and Pay
 * then reflect the method and fee selected through the menu and fee items.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PayTests : GameTest
{
    static List<string> Labels(Transform parent)
    {
        List<string> texts = new List<string>();
        // Each row's text is read from its first UILabel.
        foreach (Transform row in parent) texts.Add(row.GetComponentInChildren<UILabel>().text);
        return texts;
    }

    PayLogViewer OpenPayLog()
    {
        Run("open 91302", "tick 0.1");
        return SceneManager.Instance.getSceneViewer<PayLogViewer>(91302);
    }

    [Fact]
    public void PayLogRequestsRecordsAndShowsEachAsARow()
    {
        PayLogViewer viewer = OpenPayLog();
        Assert.Equal(new[] { "650 YeepayRequest Operation=0" }, Sent());
        Run("reply 651 PayRecordListResponse {\"PayRecordList\":[\"12-01 30元\",\"12-02 50元\"]}");
        Assert.Equal(new[] { "12-01 30元", "12-02 50元" }, Labels(viewer.grid.transform));
    }

    [Fact]
    public void PayLogRepliesAddRowsAndAreDroppedWhenClosed()
    {
        PayLogViewer viewer = OpenPayLog();
        Run("reply 651 PayRecordListResponse {\"PayRecordList\":[]}");
        Assert.Empty(Labels(viewer.grid.transform));
        // Replies append rows rather than replacing the list, so two replies give "a" then "b".
        Run("reply 651 PayRecordListResponse {\"PayRecordList\":[\"a\"]}", "reply 651 PayRecordListResponse {\"PayRecordList\":[\"b\"]}");
        Assert.Equal(new[] { "a", "b" }, Labels(viewer.grid.transform));
        Run("send PayLogViewer OnBack", "reply 651 PayRecordListResponse {\"PayRecordList\":[\"c\"]}");
        Assert.Null(SceneManager.Instance.getSceneViewer<PayLogViewer>(91302));
        // The reply after closing must not stay queued waiting for a screen.
        Assert.Null(com.think.io.QueueCache.instance.GetResponse(651));
    }

    PayViewer Recharge(int index)
    {
        // Index 1 preselects the second payment method, which the first Help title shows.
        SceneManager.Instance.Recharge(index);
        Run("tick 0.1");
        return SceneManager.Instance.getSceneViewer<PayViewer>(91300);
    }

    /// <summary>Taps pay and returns what the billing stand-in printed.</summary>
    string Pay()
    {
        return Logged(() => Run("send PayViewer OnPay"));
    }

    PayHelpViewer Help()
    {
        Run("send PayViewer OnHelp");
        return SceneManager.Instance.getSceneViewer<PayHelpViewer>(91301);
    }

    [Fact]
    public void RechargeShowsMethodsAndAmountsHelpsAndPaysNothing()
    {
        PayViewer viewer = Recharge(1);
        Assert.Equal(new[] { "移动充值卡", "联通充值卡", "电信充值卡" }, Labels(viewer.gridMenu.transform));
        Assert.Equal(new[] { "10元", "30元", "50元", "100元" }, Labels(viewer.gridFee.transform));
        Assert.Equal("联通充值卡", Help().labelTitle.text);
        // Activations with 0 do not clear the earlier picks, so method 2 and the 100 fee stay
        // selected.
        Run("send PayMenuItem2 OnActivate 1", "send PayFeeItem3 OnActivate 1", "send PayMenuItem0 OnActivate 0", "send PayFeeItem0 OnActivate 0");
        PayHelpViewer help = Help();
        Assert.Equal("电信充值卡", help.labelTitle.text);
        Assert.Contains("电信充值卡面额", help.labelHelp.text);
        // The help text carries a collider, so it reacts to taps.
        Assert.NotNull(help.labelHelp.GetComponent<BoxCollider>());

        // Paying only prints a line with the fee and sends no request.
        Assert.StartsWith("billing stand-in: payment of 100 ", Pay());
        Assert.Empty(Sent());
    }
}

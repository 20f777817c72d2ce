/*
 * Exercises the trading, exchange, equipping and waiting screens. Each test feeds server replies
 * and UI messages, then checks labels, tips and the request lines collected by Sent(). Helpers
 * build OrdnanceBagResponse items and bag replies, and format an expected PlayerOrdnanceRequest
 * line so each assertion compares whole requests. OpenTrading and OpenEquipping open a screen,
 * answer the bag requests it makes and drain what it sent while opening, so later Sent() calls
 * return only what the test itself triggers. Tests that change PlayerManager levels restore the
 * old values before asserting.
 */
using System.Collections.Generic;
using System.Linq;
using com.think.data.cache.player;
using com.think.messages;
using GameServer;
using UnityEngine;
using Xunit;

public class WeiPaiTests : GameTest
{
    /// <summary>
    /// Returns null when no Tips label exists, so a test can assert that a tip has gone.
    /// </summary>
    static string Tip() { return Find<UILabel>("Tips") == null ? null : Find<UILabel>("Tips").text; }

    /// <summary>
    /// InstanceId and OrdnanceId both take id, and Price is id × 10, so item 11 sells for 110.
    /// Container 2 binds the item to general 5; any other container binds it to none. Every
    /// attribute key maps to the value 5.
    /// </summary>
    static OrdnanceBagResponse Item(int id, byte index, byte container, string name, byte trait, params byte[] attributes)
    {
        OrdnanceBagResponse item = new OrdnanceBagResponse();
        item.InstanceId = id;
        item.OrdnanceId = id;
        item.Index = index;
        item.ContainerType = container;
        item.GeneralId = container == 2 ? 5 : 0;
        item.OrdnanceDetail = new OrdnanceDetailResponse();
        item.OrdnanceDetail.Name = name;
        item.OrdnanceDetail.Level = 1;
        item.OrdnanceDetail.Trait = trait;
        item.OrdnanceDetail.Price = id * 10;
        item.OrdnanceDetail.Upgrade_exp = 100;
        item.OrdnanceDetail.AttributeMap = attributes.ToDictionary(a => a, a => 5);
        return item;
    }

    /// <summary>
    /// Replaces the owning general and sets the list of generals the item is exclusive to.
    /// </summary>
    static OrdnanceBagResponse Exclusive(OrdnanceBagResponse item, int general, params int[] generals)
    {
        item.GeneralId = general;
        item.OrdnanceDetail.Exclusive_general = new List<int>(generals);
        return item;
    }

    /// <summary>
    /// Always sends an empty trader map along with the given items and size.
    /// </summary>
    static void ReplyBag(byte type, int size, params OrdnanceBagResponse[] items)
    {
        PlayerOrdnanceBagResponse bag = new PlayerOrdnanceBagResponse();
        bag.Type = type;
        bag.Size = size;
        bag.OrdnanceBusinessman = new Dictionary<byte, OrdnanceBusinessmanResponse>();
        bag.PlayerOrdnanceBag = new List<OrdnanceBagResponse>(items);
        Server.Reply(453, bag);
    }

    static string[] Rows(WeiPaiViewScript view)
    {
        // Returns the row names in table order, read from each WeiPaiItemInfo_G_Script under the
        // table.
        return view.table.GetComponentsInChildren<WeiPaiItemInfo_G_Script>().Select(r => r.labelName.text).ToArray();
    }

    WeiPaiViewScript OpenTrading(params OrdnanceBagResponse[] items)
    {
        // The tick lets the screen's bag request (type 1) go out. The assertion then both checks
        // and drains it, so each caller starts with an empty Sent().
        Run("open 60025");
        ReplyBag(1, 0, items);
        Run("tick 0.05");
        Assert.Equal(new[] { "451 PlayerOrdnanceBagRequest Type=1 GeneralId=0" }, Sent());
        return SceneManager.Instance.getSceneViewer<WeiPaiViewScript>(60025);
    }

    /// <summary>
    /// Builds the expected request line field by field. Num is always 0, and IsAuto prints as True
    /// or False, the way bool.ToString writes it.
    /// </summary>
    static string Ordnance(int op, int businessman, int instance, int index, bool auto, int container, int general)
    {
        return "450 PlayerOrdnanceRequest Operation=" + op + " Businessman=" + businessman + " InstanceId=" + instance + " Index=" + index +
            " Num=0 IsAuto=" + auto + " ContainerType=" + container + " GeneralId=" + general;
    }

    [Fact]
    public void TradingLightsTheTradersFillsTheBagAndTrades()
    {
        Run("open 60025");
        PlayerOrdnanceBagResponse bag = new PlayerOrdnanceBagResponse();
        bag.Type = 1;
        OrdnanceBusinessmanResponse trader = new OrdnanceBusinessmanResponse();
        trader.Index = 2;
        trader.Name = "张三";
        trader.Money = 500;
        trader.IsLight = true;
        bag.OrdnanceBusinessman = new Dictionary<byte, OrdnanceBusinessmanResponse> { { 2, trader } };
        // Item 11 sits at index 0 and item 12 at index 1, both in container 1.
        bag.PlayerOrdnanceBag = new List<OrdnanceBagResponse> { Item(11, 0, 1, "孙子兵法", 2), Item(12, 1, 1, "六韬", 1) };
        Server.Reply(453, bag);
        WeiPaiViewScript view = SceneManager.Instance.getSceneViewer<WeiPaiViewScript>(60025);
        // The trader keyed 2 fills slot 2 with its name and lights its icon at full alpha.
        Assert.Equal("张三", view.weipaiShangren[2].labelName.text);
        Assert.Equal(1f, view.weipaiShangren[2].scriptIcon.alpha);
        Assert.Equal(new[] { "孙子兵法", "六韬" }, Rows(view));

        // Drains the requests sent while opening.
        Sent();
        view.weipaiShangren[2].SendMessage("OnPressWeiPai");
        Run("send WeiPaiItemInfo_G_Script OnPressWeiPaiItem");
        // Pressing the trader sends operation 0 for businessman 2. Pressing the row sends
        // operation 1 for instance 11 with IsAuto true.
        Assert.Equal(new[] { Ordnance(0, 2, 0, 0, false, 0, 0), Ordnance(1, 0, 11, 0, true, 0, 0) }, Sent());

        // Deleting instance 11 leaves one row. The tip shows the money gained, which is item 11's
        // price: 11 × 10 = 110.
        Run("reply 456 DeletePlayerOrdnanceResponse {\"InstanceId\":11}");
        Assert.Equal(new[] { "六韬" }, Rows(view));
        Assert.Equal("获得金钱:110", view.table.transform.Find("Tip1").GetComponent<UILabel>().text);
    }

    [Fact]
    public void TraderKeysLockOrFreeTheButtonsAndMobilizationNeedsLevelOrVip()
    {
        WeiPaiViewScript view = OpenTrading();
        // Operation key 2 disables the first notify button. The auto key followed by key 3 enables
        // it again.
        Run("send WeiPaiViewScript OnPressWeiPaiOperation 2");
        Assert.False(view.notifsButton[0].collider.enabled);
        Run("send WeiPaiViewScript OnPressAutoWeiPai", "send WeiPaiViewScript OnPressWeiPaiOperation 3");
        Assert.True(view.notifsButton[0].collider.enabled);
        Run("send WeiPaiViewScript OnPressWeiPaiOperation 4");
        // The three operation key presses produce operations 3, 4 and 5, in that order. Only the
        // first has IsAuto true.
        Assert.Equal(new[] { Ordnance(3, 0, 0, 0, true, 0, 0), Ordnance(4, 0, 0, 0, false, 0, 0), Ordnance(5, 0, 0, 0, false, 0, 0) }, Sent());

        // Keeps the shared player levels so they can be put back.
        int level = PlayerManager.instance.PlayerLevel, vip = PlayerManager.instance.PlayerVipLevel;
        PlayerManager.instance.PlayerLevel = 29;
        PlayerManager.instance.PlayerVipLevel = 2;
        // Level 29 with VIP 2 is below both requirements, so operation 5 shows a tip and scene
        // 60643 is not opened.
        Run("send WeiPaiViewScript OnPressWeiPaiOperation 5");
        Assert.Equal("30级或VIP3才能购买动员令", Tip());
        Assert.Null(SceneManager.Instance.getSceneViewer(60643));
        // Raising VIP alone to 3 is enough to open scene 60643. The levels are restored before the
        // assertion, so a failed check still leaves them as they were.
        PlayerManager.instance.PlayerVipLevel = 3;
        Run("send WeiPaiViewScript OnPressWeiPaiOperation 5");
        PlayerManager.instance.PlayerLevel = level;
        PlayerManager.instance.PlayerVipLevel = vip;
        Assert.NotNull(SceneManager.Instance.getSceneViewer(60643));
    }

    [Fact]
    public void SummonIsRefusedOnceTheBagHoldsSixteen()
    {
        // Starts with fifteen items in the bag.
        WeiPaiViewScript view = OpenTrading(Enumerable.Range(1, 15).Select(i => Item(i, 0, 1, "兵法" + i, 1)).ToArray());
        Run("send WeiPaiViewScript OnPressZhaoHuan");
        // Summon sends operation 9 with businessman 3.
        Assert.Equal(new[] { Ordnance(9, 3, 0, 0, false, 0, 0) }, Sent());
        // A 455 reply adds a sixteenth item. The second summon is then refused with a tip and
        // sends no request.
        Run("reply 455 OrdnanceBagResponse {\"InstanceId\":16,\"ContainerType\":1,\"OrdnanceDetail\":{\"Name\":\"兵法16\"}}",
            "send WeiPaiViewScript OnPressZhaoHuan");
        Assert.Equal(16, Rows(view).Length);
        Assert.Equal("空间已满，无法召唤", Tip());
        Assert.Empty(Sent());
    }

    [Fact]
    public void QueuedItemsComeAndGoATenthOfASecondApartThenTheButtonsAreFree()
    {
        WeiPaiViewScript view = OpenTrading();
        // A 458 reply queues two items, which are expected to appear one per tenth of a second.
        Run("reply 458 PlayerYiJianOrdnanceBagResponse {\"PlayerOrdnanceBag\":[{\"InstanceId\":1,\"OrdnanceDetail\":{\"Name\":\"甲\"}},{\"InstanceId\":2,\"OrdnanceDetail\":{\"Name\":\"乙\"}}]}",
            "tick 0.1");
        Assert.Equal(new[] { "甲" }, Rows(view));
        Run("tick 0.1");
        Assert.Equal(new[] { "甲", "乙" }, Rows(view));
        // Gives the queue time to finish before the removals.
        Run("tick 0.2");

        // A 457 reply picks up both items. While the removals play out, the first notify button
        // and the stop button's event script stay disabled.
        Run("reply 457 ListDeletePlayerOrdnanceResponse {\"ListOrdnance\":[{\"InstanceId\":1,\"IsPickup\":true},{\"InstanceId\":2,\"IsPickup\":true}]}");
        Assert.False(view.notifsButton[0].collider.enabled);
        Assert.False(view.objectStopFunction[0].transform.parent.GetComponent<UIButtonEventScript>().enabled);
        // Removals also go one per tenth of a second. Once the bag is empty, both controls are
        // enabled again.
        Run("tick 0.1");
        Assert.Equal(new[] { "乙" }, Rows(view));
        Run("tick 1");
        Assert.Empty(Rows(view));
        Assert.True(view.notifsButton[0].collider.enabled);
        Assert.True(view.objectStopFunction[0].transform.parent.GetComponent<UIButtonEventScript>().enabled);
    }

    [Fact]
    public void EachTraderMessageShowsInTurn()
    {
        OpenTrading();
        // Each trader reply shows its own tip. The test expects the second trader's tip after the
        // first has had 2.5 seconds, and no tip 2.1 seconds later.
        Run("reply 454 OrdnanceBusinessmanResponse {\"Index\":1,\"Name\":\"甲\"}");
        Assert.Equal("你碰到甲", Tip());
        Run("tick 2.5", "reply 454 OrdnanceBusinessmanResponse {\"Index\":2,\"Name\":\"乙\"}", "tick 0.1");
        Assert.Equal("你碰到乙", Tip());
        Run("tick 2.1");
        Assert.Null(Tip());
    }

    [Fact]
    public void NumberPadTypesCapsPricesAndHandsTheNumberBack()
    {
        // Opens scene 90901 and sets the pad's fields: the receiver Opener, a cost of 2.5 per unit
        // and a maximum of 50. InitView is called after the fields are set.
        Run("open 90901", "set KeyboardViewScript objEventReceiver Opener", "set KeyboardViewScript Consume 2.5", "set KeyboardViewScript Target_Name 兵法",
            "set KeyboardViewScript Resourse_Name 铜钱", "set KeyboardViewScript MaxBuyNum 50", "set KeyboardViewScript Transaction_Name 购买", "send KeyboardViewScript InitView");
        KeyboardViewScript pad = Find<KeyboardViewScript>("KeyboardViewScript");

        // Key 12 with nothing typed gives the above-zero tip and hands nothing back.
        Run("send KeyboardViewScript OnInputNum 12");
        Assert.Equal("数字必须大于0，退出请点击非键盘任意处", Tip());
        // Typing 3, 5 and 9 would make 359, which is capped at the maximum of 50. The cost shows
        // 50 × 2.5 = 125.
        Run("send KeyboardViewScript OnInputNum 3", "send KeyboardViewScript OnInputNum 5", "send KeyboardViewScript OnInputNum 9");
        Assert.Equal("50", pad.labelInput.text);
        Assert.Equal("购买[29ff30]50[-]兵法\n需要[29ff30]125[-]铜钱", pad.labelInfo.text);
        // Key 11 drops the last digit, so 50 becomes 5. The cost 5 × 2.5 = 12.5 is shown as 12.
        Run("send KeyboardViewScript OnInputNum 11");
        Assert.Equal("购买[29ff30]5[-]兵法\n需要[29ff30]12[-]铜钱", pad.labelInfo.text);
        // Key 12 with a number typed sends OnInputNum 5 to the receiver and closes the pad's
        // scene.
        Run("send KeyboardViewScript OnInputNum 12");
        Assert.Equal("OnInputNum 5", output.ToString().Trim());
        Assert.Null(SceneManager.Instance.getSceneViewer(90901));
    }

    [Fact]
    public void TipsHideTheNoneButtonAndSendEachButtonsEvent()
    {
        // SetView with codes 3 and 0 shows the left button and hides the right one.
        Run("open 90902", "send WeiPaiTipsScript SetView 确定出售? 3 0 Opener");
        WeiPaiTipsScript tips = Find<WeiPaiTipsScript>("WeiPaiTipsScript");
        Assert.Equal("确定出售?", tips.labelInfo.text);
        Assert.True(tips.buttonLeft.activeSelf);
        Assert.False(tips.buttonRight.activeSelf);
        // OK sends OnEventBack 3 to the receiver and closes scene 90902.
        Run("send WeiPaiTipsScript OnOk");
        Assert.Null(SceneManager.Instance.getSceneViewer(90902));

        // Cancel sends the second code, 5. The output holds both calls in order.
        Run("open 90902", "send WeiPaiTipsScript SetView ? 4 5 Opener", "send WeiPaiTipsScript OnCancel");
        Assert.Equal(new[] { "OnEventBack 3", "OnEventBack 5" }, output.ToString().Split(System.Environment.NewLine, System.StringSplitOptions.RemoveEmptyEntries));
    }

    [Fact]
    public void ExchangeListAsksFillsRowsAndFragmentsAndAReplyReplacesTheRows()
    {
        // Opening the exchange screen sends operation 7 right away.
        Run("open 60027");
        Assert.Equal(new[] { "450 PlayerOrdnanceRequest Operation=7 Businessman=0 InstanceId=0 Index=0 Num=0 IsAuto=False ContainerType=0 GeneralId=0" }, Sent());
        // A two-entry list builds two rows, and the player reply fills the fragment count label.
        Run("reply 459 ListExchangeOrdnanceResponse {\"ListOrdnance\":[{},{}]}",
            "reply 202 EnterGameResponse {\"Player\":{\"PlayerAttribute\":{\"OrdnanceFragments\":30},\"PlayerResources\":{}}}");
        WeiPaiViewScript1 exchange = SceneManager.Instance.getSceneViewer<WeiPaiViewScript1>(60027);
        Assert.Equal(2, exchange.grid.GetComponentsInChildren<WeiPaiDuiHuanScript>().Length);
        Assert.Equal("30", exchange.labelOrdnanceFragments.text);
        // A three-entry list replaces the rows instead of adding to them: three rows, not five.
        Run("reply 459 ListExchangeOrdnanceResponse {\"ListOrdnance\":[{},{},{}]}");
        Assert.Equal(3, exchange.grid.GetComponentsInChildren<WeiPaiDuiHuanScript>().Length);
    }

    /// <summary>
    /// Registers general 5 through a 204 reply, then opens scene 50111. The screen is expected to
    /// ask for the bag (type 0) and the general's slots (type 2, general 5). body is answered as
    /// the slots with size 3, and bag as the package.
    /// </summary>
    WeiPaiPackageViewScript OpenEquipping(OrdnanceBagResponse[] body, params OrdnanceBagResponse[] bag)
    {
        GeneralResponse general = new GeneralResponse();
        general.General_id = 5;
        general.Name = "关羽";
        general.General_type = 4;
        general.UpgradeNeedExp = 100;
        general.BaseProp = new BasePropertyResponse();
        general.AdvProp = new AdvPropertyResponse();
        GeneralListResponse list = new GeneralListResponse();
        list.GeneralList = new List<GeneralResponse> { general };
        Server.Reply(204, list);
        Run("open 50111", "tick 0.05");
        Assert.Equal(new[] { "451 PlayerOrdnanceBagRequest Type=0 GeneralId=0", "451 PlayerOrdnanceBagRequest Type=2 GeneralId=5" }, Sent());
        ReplyBag(2, 3, body);
        ReplyBag(0, 0, bag);
        return SceneManager.Instance.getSceneViewer<WeiPaiPackageViewScript>(50111);
    }

    [Fact]
    public void EquippingShowsTheGeneralsSlotsAndBagAndOpensDetails()
    {
        // An exclusive item in slot 8, owned by general 5 and exclusive to general 5.
        OrdnanceBagResponse exclusive = Exclusive(Item(28, 8, 2, "专属", 4), 5, 5);
        WeiPaiPackageViewScript view = OpenEquipping(new[] { Item(21, 0, 2, "孙子兵法", 2), exclusive }, Item(31, 0, 0, "六韬", 1));
        Assert.Equal("关羽", view.labelName.text);
        Assert.Equal("孙子兵法", Find<WeiPaiItemInfoScript>("tranBody00/WeiPaiItemInfoScript").labelName.text);
        Assert.Equal("六韬", Find<WeiPaiItemInfoScript>("tranPackage00/WeiPaiItemInfoScript").labelName.text);
        Assert.True(view.spriteZhuanShuEff.activeSelf);
        // With size 3, slots 0 to 2 are open and 3 to 7 are locked. Slot 8, which holds the
        // exclusive item, is open too.
        Assert.Equal(new[] { false, false, false, true, true, true, true, true, false },
            Enumerable.Range(0, 9).Select(i => Find<WeiPaiItemCellScript>("tranBody0" + i).IsLock).ToArray());

        // Pressing a package item opens detail scene 60026 for that instance. Pressing the
        // exclusive item opens scene 60202 holding the same response object.
        Run("send tranPackage00/WeiPaiItemInfoScript OnPressWeiPaiItem", "send tranBody08/WeiPaiItemInfoScript OnPressWeiPaiItem");
        Assert.Equal(31, SceneManager.Instance.getSceneViewer<WeiPaiItemDetailScript>(60026).Response.InstanceId);
        Assert.Same(exclusive, SceneManager.Instance.getSceneViewer<ExclusiveOrdnanceViewScript>(60202).Response);
    }

    [Fact]
    public void DroppingOnABodySlotEquipsUnlessLockedExclusiveOrTheAttributeIsWorn()
    {
        // The worn item 21 has attribute 1. Package item 31 also has attribute 1, while item 32
        // has attribute 2. With no exclusive item, the effect sprite stays hidden.
        Assert.False(OpenEquipping(new[] { Item(21, 0, 2, "孙子兵法", 2, 1) }, Item(31, 0, 0, "六韬", 1, 1), Item(32, 1, 0, "三略", 1, 2)).spriteZhuanShuEff.activeSelf);
        // Dropping item 32 on open slot 1 sends operation 2 with instance 32, index 1, container 2
        // and general 5.
        Run("send tranBody01 OnDrop tranPackage01/WeiPaiItemInfoScript");
        Assert.Equal(new[] { Ordnance(2, 0, 32, 1, false, 2, 5) }, Sent());
        // Item 31 shares attribute 1 with the worn item, so the drop is refused with a tip.
        Run("send tranBody02 OnDrop tranPackage00/WeiPaiItemInfoScript");
        Assert.Equal("已经装备同类型兵法", Tip());
        // Slot 5 is locked and slot 8 is the exclusive slot, so neither drop sends anything.
        Run("send tranBody05 OnDrop tranPackage01/WeiPaiItemInfoScript", "send tranBody08 OnDrop tranPackage01/WeiPaiItemInfoScript");
        Assert.Empty(Sent());
    }

    [Fact]
    public void DroppingAnItemOnAnotherAsksAndMergesOnConfirm()
    {
        OpenEquipping(new[] { Item(21, 0, 2, "孙子兵法", 2) }, Item(31, 0, 0, "六韬", 1));
        // Dropping one item on another first opens a dialog naming both items and the experience
        // gained. The dragged item leaves the package view while the dialog is open.
        Run("send tranBody00/WeiPaiItemInfoScript OnDrop tranPackage00/WeiPaiItemInfoScript");
        Assert.Equal("[[007fff]孙子兵法[-]] 将吞噬[[00ff00]六韬[-]],获得0经验", Find<UILabel>("labelContent").text);
        Assert.Null(GameObject.Find("tranPackage00/WeiPaiItemInfoScript"));
        // The merge is sent only on confirm, as operation 2 for item 31 at index 0.
        Run("send DialogManageView OnApply");
        Assert.Equal(new[] { Ordnance(2, 0, 31, 0, false, 2, 5) }, Sent());
    }

    [Fact]
    public void MergesAreRefusedAcrossExclusiveWrongGeneralMaxLevelAndTraitSeven()
    {
        // An Upgrade_exp of 0 is what the maximum-level refusal keys on here.
        OrdnanceBagResponse full = Item(22, 1, 2, "满级", 2);
        full.OrdnanceDetail.Upgrade_exp = 0;
        OpenEquipping(new[] { Item(21, 0, 2, "孙子兵法", 2), full, Item(23, 2, 2, "神书", 7), Exclusive(Item(28, 8, 2, "专属", 4), 5, 5) },
            Exclusive(Item(31, 0, 0, "他人专属", 4), 0, 9), Item(32, 1, 0, "六韬", 1), Item(33, 2, 0, "天书", 7), Exclusive(Item(34, 3, 0, "关羽专属", 4), 0, 5));
        // Pairs of drop message and expected tip, one pair per refusal.
        string[] refusals =
        {
            "tranBody00/WeiPaiItemInfoScript OnDrop tranPackage00/WeiPaiItemInfoScript", "专属兵法只能吞噬专属兵法",
            "tranBody08/WeiPaiItemInfoScript OnDrop tranPackage00/WeiPaiItemInfoScript", "此专属兵法不适合该武将",
            "tranBody01/WeiPaiItemInfoScript OnDrop tranPackage01/WeiPaiItemInfoScript", "等级已达上限",
            "tranBody02/WeiPaiItemInfoScript OnDrop tranPackage02/WeiPaiItemInfoScript", "神书不能合成",
        };
        for (int i = 0; i < refusals.Length; i += 2)
        {
            Run("send " + refusals[i]);
            Assert.Equal(refusals[i + 1], Tip());
        }
        // No refusal sent a request or opened dialog scene 50002.
        Assert.Empty(Sent());
        Assert.Null(SceneManager.Instance.getSceneViewer(50002));
        // An item exclusive to general 5, dropped on the exclusive slot, merges as operation 2 for
        // instance 34 with index 8.
        Run("send tranBody08/WeiPaiItemInfoScript OnDrop tranPackage03/WeiPaiItemInfoScript");
        Assert.Equal(new[] { Ordnance(2, 0, 34, 8, false, 2, 5) }, Sent());
    }

    [Fact]
    public void AutoMergeAsksThenSendsAndTheButtonsOpenTheirScreens()
    {
        OpenEquipping(new OrdnanceBagResponse[0]);
        // Auto-merge asks through a dialog and sends operation 6 only when confirmed.
        Run("send WeiPaiPackageViewScript OnHeCheng");
        Assert.Equal("自动吞噬背包里的所有命格", Find<UILabel>("labelContent").text);
        Run("send DialogManageView OnApply");
        Assert.Equal(new[] { Ordnance(6, 0, 0, 0, false, 0, 0) }, Sent());

        // The attribute button opens scene 60038 for general 5, and the other button opens the
        // exchange screen.
        Run("send WeiPaiPackageViewScript OnGeneralAttribute", "send WeiPaiPackageViewScript OnDuiHua");
        Assert.Equal(5, SceneManager.Instance.getSceneViewer<GeneralAttributeViewScript>(60038).Response.General_id);
        Assert.NotNull(SceneManager.Instance.getSceneViewer<WeiPaiViewScript1>(60027));
        // Arrangement asks for the bag again once a tick has passed.
        Run("send WeiPaiPackageViewScript Arrangement", "tick 0.05");
        Assert.Contains("451 PlayerOrdnanceBagRequest Type=0 GeneralId=0", Sent());
    }

    [Fact]
    public void WaitingCountsTheSecondsAndItsButtonEndsIt()
    {
        // Opening the wait screen sends operation 20.
        Run("open 90903");
        Assert.Equal(new[] { Ordnance(20, 0, 0, 0, false, 0, 0) }, Sent());
        WeiPaiWaitScript wait = SceneManager.Instance.getSceneViewer<WeiPaiWaitScript>(90903);
        Assert.Equal("军械商人正在赶来", wait.label1.text);
        // After 2.9 seconds the label reads 3 seconds waited.
        Run("tick 2.9");
        Assert.Equal("已等待3秒", wait.label2.text);
        Assert.Equal("请稍候", wait.labelTip.text);
        // The button sends operation 21 and closes scene 90903.
        Run("send WeiPaiWaitScript OnFunction");
        Assert.Equal(new[] { Ordnance(21, 0, 0, 0, false, 0, 0) }, Sent());
        Assert.Null(SceneManager.Instance.getSceneViewer(90903));
    }
}

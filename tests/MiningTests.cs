/*
 * Drives the mine map (scene 60636) and mine detail (60637) views with scripted mining replies and
 * button sends, then checks labels, colours, tips, cooldowns and the MiningRequest lines queued
 * for the server. The constructor logs in as user 42. Open and Detail load the map with the Mines
 * reply, and Detail also selects a spot and drains its requests.
 */
using UnityEngine;
using Xunit;

public class MiningTests : GameTest
{
    /// <summary>
    /// Spot 1 is owned by user 55, spot 2 has Owner_id 0 and spot 3 belongs to user 42, the player;
    /// Cd1 and Cd2 are cooldowns in seconds, which tests vary with Replace.
    /// </summary>
    const string Mines = "reply 526 MiningMainResponse {\"Steal_count\":2,\"Today_money\":300,\"Today_item\":1,\"Base_money\":15,\"Image\":2,\"InTime\":1,\"Cd1\":0,\"Cd2\":754,\"MiningList\":[" +
        "{\"Id\":1,\"Signals\":\"张三\",\"Owner_id\":55,\"Owner_name\":\"张三\",\"Remain\":120},{\"Id\":2,\"Owner_id\":0},{\"Id\":3,\"Signals\":\"关羽\",\"Owner_id\":42}]}";

    public MiningTests()
    {
        // Sets the player's User_id to 42, so spot 3 counts as the player's own.
        Run("reply 202 EnterGameResponse {\"Player\":{\"User_id\":42,\"PlayerAttribute\":{},\"PlayerResources\":{}}}");
    }

    static string Mining(int type, int eventType, int id)
    {
        return "505 MiningRequest Type=" + type + " EventType=" + eventType + " Id=" + id;
    }

    static string Tips() { return SceneManager.Instance.transform.Find("Tips").GetComponent<UILabel>().text; }

    AdviserAltarResourceViewer Open(string mines = Mines)
    {
        Run("open 60636", "tick 0.05", mines);
        return SceneManager.Instance.getSceneViewer<AdviserAltarResourceViewer>(60636);
    }

    MineDetailViewer Detail(int spot, string mines = Mines)
    {
        // Sent drains the requests from opening, so callers see only what later actions send.
        Run("open 60636", mines, "send AdviserAltarResourceViewer OnSelection " + spot);
        Sent();
        return SceneManager.Instance.getSceneViewer<MineDetailViewer>(60637);
    }

    [Fact]
    public void MiningAsksEveryTenSecondsAndShowsTheSpotsFiguresAndCooldowns()
    {
        // Cd1 5 shows 00:05. Cd2 754 s is 12:34, shown in red, and after tick 10 it is 744 s =
        // 12:24, while Cd1 has run out and turns green.
        AdviserAltarResourceViewer view = Open(Mines.Replace("\"Cd1\":0", "\"Cd1\":5"));
        Assert.Equal(new[] { Mining(0, 0, 0) }, Sent());
        Assert.Equal("张三", view.tranResources.GetChild(0).GetComponent<UIButtonEventScript>().labelButtonName.text);
        // The own-spot marker is moved under the third spot, the one owned by 42.
        Assert.Same(view.tranResources.GetChild(2), view.tranSelfTip.parent);
        Assert.Equal(new[] { "2", "300", "1", "15/分", "银矿" }, new[] { view.labelInfo[0].text, view.labelInfo[2].text, view.labelInfo[3].text, view.labelInfo[6].text, view.labelInfo[8].text });
        Assert.Equal("21043", view.spriteReource.spriteName);
        Assert.Equal("00:05", view.labelInfo[1].text);
        Assert.StartsWith("12:3", view.labelInfo[5].text);
        Assert.Equal(Color.red, view.labelInfo[5].color);
        Run("tick 10");
        Assert.Equal("00:00", view.labelInfo[1].text);
        Assert.Equal(Color.green, view.labelInfo[1].color);
        Assert.StartsWith("12:2", view.labelInfo[5].text);
        // Ten seconds later exactly one more map request has been sent.
        Assert.Equal(new[] { Mining(0, 0, 0) }, Sent());
        // Changing the token property updates labelInfo[4] without another reply.
        com.think.data.cache.player.PlayerManager.instance.SetProperty(com.think.data.cache.player.Property.token, 9);
        Assert.Equal("9", view.labelInfo[4].text);
        // The view must log no exception when given a spot index past the list, a reply for one
        // spot, a child that is not a spot, and a clone that is destroyed.
        Assert.DoesNotContain("exception", Logged(() =>
        {
            Run("send AdviserAltarResourceViewer OnSelection 4", "reply 527 MiningResponse {\"Id\":1,\"Owner_id\":55,\"Owner_name\":\"张三\",\"Remain\":30}");
            new GameObject("line").transform.parent = view.tranResources;
            Object.DestroyImmediate(Object.Instantiate(view.gameObject));
        }));
        // Function 1 asks for the map again with Type 3. The detail for spot 1 then shows the
        // owner and Remain 30 from the MiningResponse as 00:30.
        Run("send AdviserAltarResourceViewer OnFunction 1", "send AdviserAltarResourceViewer OnSelection 1");
        Assert.Equal(new[] { Mining(3, 0, 0) }, Sent());
        Assert.Equal("张三", SceneManager.Instance.getSceneViewer<MineDetailViewer>(60637).labelInfo[0].text);
        Assert.Equal("00:30", SceneManager.Instance.getSceneViewer<MineDetailViewer>(60637).labelInfo[1].text);
        // Leaving and ticking removes cooldown entry 2 of user 42.
        Run("send AdviserAltarResourceViewer OnBack", "tick 0.1");
        Assert.Null(com.think.data.cache.cd.CDTimeManager.instance.GetCDTimeResonseById(42, 2));
    }

    [Fact]
    public void DetailOffersTheButtonsByOwnerAndOccupiesAnUnownedSpot()
    {
        // Buttons depend on the owner: the player's own spot hides both, another owner's spot
        // offers occupy and scout, and an unowned spot offers only occupy.
        MineDetailViewer detail = Detail(3);
        Assert.False(detail.buttonEvent[0].gameObject.activeSelf);
        Assert.False(detail.buttonEvent[1].gameObject.activeSelf);
        detail = Detail(1);
        Assert.Equal("占矿", detail.buttonEvent[0].labelButtonName.text);
        Assert.Equal("侦查", detail.buttonEvent[1].labelButtonName.text);
        detail = Detail(2);
        Assert.Equal("占领", detail.buttonEvent[0].labelButtonName.text);
        Assert.False(detail.buttonEvent[1].gameObject.activeSelf);
        // Occupying the unowned spot sends Type 1 with Id 2, closes the detail and clears the
        // map's MineDetail reference.
        Run("send MineDetailViewer OnFight");
        Assert.Equal(new[] { Mining(1, 0, 2) }, Sent());
        Assert.Null(SceneManager.Instance.getSceneViewer(60637));
        Assert.Null(SceneManager.Instance.getSceneViewer<AdviserAltarResourceViewer>(60636).MineDetail);
    }

    [Fact]
    public void OccupyIsRefusedDuringTheCooldownAndOutsideTheEventTime()
    {
        // Cd1 300 blocks occupying with a cooldown tip. With InTime 0 the button is grey, both
        // actions give the out-of-time tip and nothing is sent.
        Detail(1, Mines.Replace("\"Cd1\":0", "\"Cd1\":300"));
        Run("send MineDetailViewer OnFight");
        Assert.Equal("占矿冷却中！！", Tips());
        Assert.Equal(Color.gray, Detail(2, Mines.Replace("\"InTime\":1", "\"InTime\":0")).buttonEvent[0].background.color);
        Run("send MineDetailViewer OnFight", "send MineDetailViewer OnFight2");
        Assert.Equal("现在不在活动时间内！！", Tips());
        Assert.Empty(Sent());
    }

    [Fact]
    public void ScoutingPlaysARoundAndSendsItsResult()
    {
        MineDetailViewer detail = Detail(1, Mines.Replace("\"Cd2\":754", "\"Cd2\":0"));
        // Scouting hides the detail panel for a round. After choice 2 and 5 s, one Type 2 request
        // is sent; its EventType is not fixed, so any of 0 to 2 is accepted.
        Run("send MineDetailViewer OnFight2");
        Assert.False(detail.tranMineDetail.gameObject.activeSelf);
        Run("send MoraItem OnMore 2", "tick 5");
        string sent = Assert.Single(Sent());
        Assert.Matches("^505 MiningRequest Type=2 EventType=[012] Id=1$", sent);
        Assert.Null(SceneManager.Instance.getSceneViewer(60637));
    }

    [Fact]
    public void FightLogFillsItsRowsAsksForAFightAndCloses()
    {
        AdviserAltarResourceViewer view = Open();
        Sent();
        Run("send AdviserAltarResourceViewer OnFunction 2");
        Assert.Equal(new[] { Mining(3, 0, 0) }, Sent());
        // Rows 0 and 1 (At_type 0) start with the player, and IsSuccess 1 shows success in green.
        // Rows 2 and 3 (At_type 1) start with the other name, and the colouring is reversed:
        // IsSuccess 1 shows failure in red.
        Run("reply 528 MiningLogsResponse {\"Logs\":[{\"At_type\":0,\"IsSuccess\":0,\"Target_name\":\"东矿\",\"Fight_id\":900},{\"At_type\":0,\"IsSuccess\":1,\"Target_name\":\"西矿\"}," +
            "{\"At_type\":1,\"IsSuccess\":1,\"Target_name\":\"张三\",\"Fight_id\":901},{\"At_type\":1,\"IsSuccess\":0,\"Target_name\":\"李四\"}]}");
        Assert.Equal("您 占领东矿矿点   [ff0000]失败[-][-]。", view.fightLog.fightLogs[0].labelLog.text);
        Assert.Equal("您 占领西矿矿点   [00ff00]成功，您 获得了矿点[-]。", view.fightLog.fightLogs[1].labelLog.text);
        Assert.Equal("张三占领  您  的矿点  对方占领[ff0000]失败[-]。", view.fightLog.fightLogs[2].labelLog.text);
        Assert.StartsWith("李四占领  您  的矿点  对方占领[00ff00]成功", view.fightLog.fightLogs[3].labelLog.text);
        // Row 2 carries Fight_id 901, which is sent as an InquiresFightRequest.
        view.fightLog.fightLogs[2].SendMessage("OnFight");
        Assert.Equal(new[] { "552 InquiresFightRequest Fight_id=901 Type=0" }, Sent());
        Run("send fightLog OnClose");
        Assert.False(view.fightLog.gameObject.activeSelf);
        // Reopening shows the same log object again and requests the logs once more.
        Run("send AdviserAltarResourceViewer OnFunction 2");
        Assert.True(view.fightLog.gameObject.activeSelf);
        Assert.Equal(new[] { Mining(3, 0, 0) }, Sent());
    }
}

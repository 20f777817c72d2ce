/*
 * Drives the king-war champion, history and fight-log views with scripted replies and button
 * sends, then checks labels, colours, opened scenes and the requests queued for the server.
 * Champion loads scene 91100 and feeds it a worship reply, and most tests start from that state.
 * Sent drains the queued requests, so each assertion sees only what was sent since the previous
 * call.
 */
using com.think.data.cache.player;
using UnityEngine;
using Xunit;

public class KingWarTests : GameTest
{
    /// <summary>
    /// JSON for the worship reply, left open after IsCan so Champion can append true or false and
    /// the closing brace; the champion is user 7 and the runner-up is user 8.
    /// </summary>
    const string MoBai = "{\"User_id\":7,\"User_name\":\"Ann\",\"Icon\":3,\"Secend_user_id\":8,\"Secend_user_name\":\"Bob\",\"Secend_icon\":4,\"Mobai_times\":12,\"Award_str\":\"gift\",\"IsCan\":";

    KingChampionViewScript Champion(bool isCan)
    {
        KingChampionViewScript view = SceneManager.Instance.loadScene<KingChampionViewScript>(91100);
        // Set before the reply, so later requests from this view carry Kings_fight_type=2.
        view.Kings_fight_type = 2;
        Run("reply 560 KingsMoBaiResponse " + MoBai + (isCan ? "true}" : "false}"));
        return view;
    }

    [Fact]
    public void WorshipReplyShowsBothKingsAndWorshipSendsTheChampion()
    {
        KingChampionViewScript view = Champion(false);
        Assert.Equal("Ann", view.labelChampionName.text);
        Assert.Equal("Bob", view.labelRunnerUpName.text);
        Assert.Equal("膜拜人数：12", view.labelMb1Num.text);
        Assert.Equal("已膜拜", view.labelButton.text);
        Assert.Equal(Color.gray, view.buttonMB.background.color);
        // Operation 1 worships the champion: a Type=8 request carrying the champion's User_id 7.
        Run("send KingChampionViewScript OnOperation 1");
        Assert.Equal(new[] { "550 KingsFightRequest Type=8 Fight_id=0 User_id=7 Page=0 Kings_fight_type=2" }, Sent());
    }

    [Fact]
    public void WorshipAllowedLeavesTheButtonOn()
    {
        KingChampionViewScript view = Champion(true);
        Assert.Equal("", view.labelButton.text);
        Assert.Equal(Color.white, view.buttonMB.background.color);
    }

    [Fact]
    public void HistoryAsksByFightTypeAndListsNewestFirst()
    {
        Champion(true);
        // Drains the requests sent while loading, so the next assertion sees only the history
        // request.
        Sent();
        Run("send KingChampionViewScript OnOperation 3");
        Assert.Equal(new[] { "550 KingsFightRequest Type=9 Fight_id=0 User_id=0 Page=0 Kings_fight_type=2" }, Sent());
        // Entries arrive with Fight_times 1 then 2, and the label must show them newest first, one
        // per line.
        Run("reply 561 KingsFightResponse {\"KingsList\":[{\"Fight_times\":1,\"User_name\":\"Ann\"},{\"Fight_times\":2,\"User_name\":\"Bob\"}]}");
        UILabel history = SceneManager.Instance.getSceneViewer<KingHistoryViewScript>(60114).labelHistory;
        Assert.Equal("2:Bob\n1:Ann", history.text);
    }

    [Theory]
    [InlineData(12, false)]
    [InlineData(13, true)]
    public void HistoryDragsOnlyPastTwelveLines(int count, bool draggable)
    {
        string kings = "";
        // Builds count comma-separated entries with Fight_times 1 to count.
        for (int i = 1; i <= count; i++) kings += (i > 1 ? "," : "") + "{\"Fight_times\":" + i + ",\"User_name\":\"K\"}";
        SceneManager.Instance.loadScene<KingHistoryViewScript>(60114);
        Run("reply 561 KingsFightResponse {\"KingsList\":[" + kings + "]}");
        UILabel history = SceneManager.Instance.getSceneViewer<KingHistoryViewScript>(60114).labelHistory;
        Assert.Equal(count, history.text.Split('\n').Length);
        // At 12 lines the label gets no drag component; at 13 it gets exactly one.
        Assert.Equal(draggable, history.GetComponents<UIDragPanelContents>().Length == 1);
    }

    [Fact]
    public void ViewingAKingOpensThePlayerButNeverOneself()
    {
        // The player's own id equals the champion's 7, so operation 5 (the champion) is refused
        // with a tip, while operation 6 opens the runner-up, user 8.
        PlayerManager.instance.SetProperty(Property.user_id, 7);
        Champion(true);
        Run("send KingChampionViewScript OnOperation 5");
        Assert.Null(SceneManager.Instance.getSceneViewer(60085));
        Assert.Equal("不能查看自己", GameObject.Find("Tips").GetComponent<UILabel>().text);
        Run("send KingChampionViewScript OnOperation 6");
        Assert.Equal(8, SceneManager.Instance.getSceneViewer<PlayerViewer>(60085).UserID);
    }

    [Fact]
    public void FightRowsShowStateAndAskTheFightOnlyWithAnId()
    {
        SceneManager.Instance.loadScene(91102);
        // Row one has Fight_id 0 and State 0, row two has Fight_id 33 and State 1; only the row
        // with a nonzero id sends an InquiresFightRequest.
        Run("reply 561 KingsFightResponse {\"FightLogList\":[{\"Fight_id\":0,\"Fight_name\":\"R1\",\"User_name\":\"A\",\"Target_name\":\"B\",\"State\":0},{\"Fight_id\":33,\"Fight_name\":\"R2\",\"User_name\":\"C\",\"Target_name\":\"D\",\"State\":1}]}");
        KingItemFightLogScript[] rows = SceneManager.Instance.getSceneViewer<KingFightLogListScript>(91102).GetComponentsInChildren<KingItemFightLogScript>();
        Assert.Equal(new[] { "A VS B", "准备中" }, new[] { rows[0].LabelDuiShou.text, rows[0].LabelJieGuo.text });
        Assert.Equal(new[] { "C VS D", "查看战斗" }, new[] { rows[1].LabelDuiShou.text, rows[1].LabelJieGuo.text });
        rows[0].SendMessage("OnFight");
        Assert.Empty(Sent());
        rows[1].SendMessage("OnFight");
        Assert.Equal(new[] { "552 InquiresFightRequest Fight_id=33 Type=0" }, Sent());
    }
}

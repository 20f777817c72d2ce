/*
 * Checks the cross-server bracket screen 60912 filled by each reply 562, along with the own-record
 * screen 60913 and the trophy screen 91101, plus the 551 requests they send. Pairs holds two
 * finished pairings in war zone 2, the first with State 2 and the second with State 1, and a
 * 61-second countdown. Stage builds one knockout stage with the given wins, losses and rank, plus
 * two fight logs: 41 in State 1 and 44 in State 2. Tests send replies through Run, then read
 * labels, colours and which scenes exist, with request fields set to -1 where a request leaves
 * them unused.
 */
using System.Linq;
using com.think.data.cache.player;
using UnityEngine;
using Xunit;

public class BattleCrossTests : GameTest
{
    const string Pairs = "{\"Title\":\"T\",\"Fight_times\":\"第3届\",\"NextGameMsg\":\"下一轮\",\"NextGameTime\":61,\"ListTable\":[" +
        "{\"War_zone\":2,\"Against_id\":5,\"User_id\":11,\"User_name\":\"A\",\"User_icon\":3,\"Target_user_id\":12,\"Target_name\":\"B\",\"IsFinish\":true,\"State\":2}," +
        "{\"War_zone\":2,\"Against_id\":6,\"User_id\":13,\"User_name\":\"C\",\"Target_user_id\":14,\"Target_name\":\"D\",\"IsFinish\":true,\"State\":1}]}";

    BattleCrossFightTableViewScript Table(string json)
    {
        Run("reply 562 NewCrossServerKingsFightTableListResponse " + json);
        return SceneManager.Instance.getSceneViewer<BattleCrossFightTableViewScript>(60912);
    }

    string Stage(int win, int fail, int require, string promoted)
    {
        return "{\"Win_num\":" + win + ",\"Fail_num\":" + fail + ",\"Require_num\":" + require + ",\"Promoted\":\"" + promoted + "\",\"ListFightLog\":[{\"Fight_id\":41,\"Target_name\":\"Zed\",\"State\":1},{\"Fight_id\":44,\"Target_name\":\"Yan\",\"State\":2}]}";
    }

    [Fact]
    public void KnockoutShowsOnlyStagesWithResultsAndEachStagesLowestRank()
    {
        // The scene is loaded and its three stage blocks hidden before the reply, so the check
        // shows which blocks the reply turns back on.
        BattleCrossFightTableViewScript table = SceneManager.Instance.loadScene<BattleCrossFightTableViewScript>(60912);
        foreach (GameObject stage in new[] { table.KonckoutMatchLog1, table.KonckoutMatchLog2, table.KonckoutMatchLog3 }) stage.SetActive(false);
        // The lowest-rank label joins Require_num and Promoted, so 16 and "强" read "16强"; the
        // third stage has no wins or losses, so its block stays hidden and its label empty.
        Table("{\"Title\":\"T\",\"KonckoutMatch\":[" + Stage(3, 1, 16, "强") + "," + Stage(0, 2, 8, "名") + "," + Stage(0, 0, 4, "强") + "]}");
        Assert.Equal(new[] { "3", "1", "16强" }, new[] { table.winNum0.text, table.loseNum0.text, table.labelLowest1.text });
        Assert.Equal(new[] { "0", "2", "8名" }, new[] { table.winNum1.text, table.loseNum1.text, table.labelLowest2.text });
        Assert.Equal(new[] { true, true, false }, new[] { table.KonckoutMatchLog1.activeSelf, table.KonckoutMatchLog2.activeSelf, table.KonckoutMatchLog3.activeSelf });
        Assert.Equal("", table.labelLowest3.text);
    }

    [Fact]
    public void LiveBracketPaintsPairingsAndCountsDown()
    {
        BattleCrossFightTableViewScript table = Table(Pairs);
        Assert.Equal("第3届", table.labelBattleTitle.text);
        BattleCrossFightTableListScript list = table.GetComponentInChildren<BattleCrossFightTableListScript>();
        BattleCrossFightTableItemScript first = list.battlePlayers[0], second = list.battlePlayers[1];
        // The first pairing gives no Target_icon, so the target sprite name is empty.
        Assert.Equal(new[] { "A", "B", "查看战斗", "3", "" }, new[] { first.labelPlayerName.text, first.labelTargetName.text, first.labelButtonName.text, first.spritePlayerIcon.spriteName, first.spriteTargetIcon.spriteName });
        // State 2 colours the target green and State 1 the player; slot 2 has no pairing and stays
        // blank.
        Assert.Equal(Color.green, first.labelTargetName.color);
        Assert.Equal(Color.green, second.labelPlayerName.color);
        Assert.Equal("", list.battlePlayers[2].labelPlayerName.text);
        // NextGameTime 61 reads 00:01:01 in white; 1.01 seconds later it reads 00:01:00 and has
        // turned red.
        Assert.Equal("00:01:01", table.labelTime.text);
        Assert.Equal(Color.white, table.labelTime.color);
        Run("tick 1.01");
        Assert.Equal("00:01:00", table.labelTime.text);
        Assert.Equal(Color.red, table.labelTime.color);
        Run("send BattleCrossFightTableViewScript OnClick 1");
        Assert.StartsWith("跨服争霸：", SceneManager.Instance.getSceneViewer<HelpViewer>(60061).labelHelp.text);
    }

    [Fact]
    public void CountdownStopsAtZero()
    {
        // NextGameTime holds the only "61" in Pairs; with 2 seconds left and 5 elapsed, the label
        // is expected to stay at 00:00:01 in red.
        BattleCrossFightTableViewScript table = Table(Pairs.Replace("61", "2"));
        Run("tick 5");
        Assert.Equal("00:00:01", table.labelTime.text);
        Assert.Equal(Color.red, table.labelTime.color);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(4)]
    [InlineData(8)]
    public void EachBracketSizeHasALayout(int count)
    {
        string pairs = "";
        // For count 4 this builds P0 to P3: slot 3 reads P3 and slot 4 is blank, so each layout
        // has a slot beyond the pairings it was given.
        for (int i = 0; i < count; i++) pairs += (i > 0 ? "," : "") + "{\"User_name\":\"P" + i + "\"}";
        BattleCrossFightTableListScript list = Table("{\"ListTable\":[" + pairs + "]}").GetComponentInChildren<BattleCrossFightTableListScript>();
        Assert.Equal("P" + (count - 1), list.battlePlayers[count - 1].labelPlayerName.text);
        Assert.Equal("", list.battlePlayers[count].labelPlayerName.text);
    }

    [Fact]
    public void ChampionCardShowsTheKingAndHisFights()
    {
        BattleCrossFightTableViewScript table = Table("{\"Title\":\"T\",\"NextActiviTime\":0,\"KingUser\":{\"User_id\":31,\"UserName\":\"King\",\"Icon\":2,\"Fighting_capacity\":900},\"ChampionListFightLog\":[{\"Fight_id\":1},{\"Fight_id\":2}]}");
        // With NextActiviTime 0 the date text must match exactly, and the champion card hides the
        // help button.
        Assert.Equal(new[] { "跨服战冠军", "King", "900", "冠军", "下次跨服战报名时间：1月1日" }, new[] { table.labelTitle.text, table.kingName.text, table.fightingCapacity.text, table.activityNum.text, table.nextTime.text });
        Assert.False(table.mBtnHelp.activeSelf);
        KingFightLogItem[] rows = table.kingUIGrid.GetComponentsInChildren<KingFightLogItem>();
        Assert.Equal(new[] { 1, 2 }, new[] { rows[0].Response.Fight_id, rows[1].Response.Fight_id });
        // kingLongId is static, so the king's id 31 is shared by every log row; each row also
        // points back to the table through MParent.
        Assert.Equal(31, KingFightLogItem.kingLongId);
        Assert.Same(table, rows[1].MParent);
        Run("send BattleCrossFightTableViewScript ShowKing");
        Assert.Equal(31L, SceneManager.Instance.getSceneViewer<PlayerViewer>(60085).UserIDLong);
    }

    [Fact]
    public void BracketRequestsAndReplaysHideTheScreen()
    {
        BattleCrossFightTableViewScript table = Table(Pairs);
        Run("send BattleCrossFightTableViewScript OnClick 2");
        // The bracket request hides the table until the next 562 reply shows it again.
        Assert.Equal(new[] { "551 NewCrossServerKingsFightRequest Type=3 Id=-1 War_zone=-1 Fight_id=-1 Against_id=-1 Content=" }, Sent());
        Assert.False(table.gameObject.activeSelf);
        Table(Pairs);
        Assert.True(table.gameObject.activeSelf);
        Run("send battlePlayers0 OnFight");
        // Fighting row 0 sends Type 5 with the first pairing's war zone 2 and Against_id 5, and
        // hides the table again.
        Assert.Equal(new[] { "551 NewCrossServerKingsFightRequest Type=5 Id=0 War_zone=2 Fight_id=0 Against_id=5 Content=" }, Sent());
        Assert.False(table.gameObject.activeSelf);
    }

    [Fact]
    public void TappingAPlayerOpensHimButNotOneself()
    {
        // With the player's own id at 12, tapping row 0's side 2 (B) opens nothing, while side 1
        // (A) opens scene 60085 for user 11.
        PlayerManager.instance.SetProperty(Property.user_id, 12);
        Table(Pairs);
        Run("send battlePlayers0 OnSelectionPlayer 2");
        Assert.Null(SceneManager.Instance.getSceneViewer(60085));
        Run("send battlePlayers0 OnSelectionPlayer 1");
        Assert.Equal(11L, SceneManager.Instance.getSceneViewer<PlayerViewer>(60085).UserIDLong);
        Assert.True(PlayerDetailInfo.isHideGuanZhu);
    }

    [Fact]
    public void OwnRecordShowsKnockoutFightsAndReplayClosesIt()
    {
        // Only the third stage has results, and the record screen shows its 2 wins and 1 loss.
        Table("{\"Title\":\"T\",\"KonckoutMatch\":[" + Stage(0, 0, 0, "") + "," + Stage(0, 0, 0, "") + "," + Stage(2, 1, 4, "强") + "]}");
        // Opening the own record closes the bracket screen.
        Run("send BattleCrossFightTableViewScript OnClick 3");
        Assert.Null(SceneManager.Instance.getSceneViewer(60912));
        BattleCrossRecordSelfScript record = SceneManager.Instance.getSceneViewer<BattleCrossRecordSelfScript>(60913);
        Assert.Equal(new[] { "2", "1" }, new[] { record.winNum.text, record.loseNum.text });
        BattleCrossRecordSelfItemScript[] rows = record.GetComponentsInChildren<BattleCrossRecordSelfItemScript>();
        // Fight 41 in State 1 reads as the first result text in green and fight 44 in State 2 as
        // the second in red; replaying 44 sends Type 7 with Id 44 and closes the record.
        Assert.Equal(new[] { "Zed", "胜", "Yan", "负" }, new[] { rows[0].labelUserName.text, rows[0].labelResult.text, rows[1].labelUserName.text, rows[1].labelResult.text });
        Assert.Equal(new[] { Color.green, Color.red }, new[] { rows[0].labelResult.color, rows[1].labelResult.color });
        rows[1].SendMessage("ShowFightLog");
        Assert.Equal(new[] { "551 NewCrossServerKingsFightRequest Type=7 Id=44 War_zone=-1 Fight_id=-1 Against_id=-1 Content=" }, Sent());
        Assert.Null(SceneManager.Instance.getSceneViewer(60913));
    }

    [Theory]
    [InlineData(11, 1, "胜")]
    [InlineData(12, 1, "负")]
    [InlineData(12, 2, "胜")]
    [InlineData(99, 2, "负")]
    public void BracketRecordReadsFromTheViewersSide(long self, byte state, string result)
    {
        // In the traced cases, viewer 11 (A) with State 1 and viewer 12 (B) with State 2 get the
        // green result, while 12 with State 1 and 99, on neither side, with State 2 get the red
        // one.
        PlayerManager.instance.SetProperty(Property.user_long_id, self);
        SceneManager.Instance.loadScene(60913);
        Run("reply 564 NewCrossServerKingsFightLogListResponse {\"ListFightLog\":[{\"Fight_id\":42,\"Fight_name\":\"决赛\",\"User_id\":11,\"User_name\":\"A\",\"Target_user_id\":12,\"Target_name\":\"B\",\"State\":" + state + "}]}");
        BattleCrossRecordSelfItemTop row = Find<BattleCrossRecordSelfItemTop>("BattleCrossRecordSelfItemTop");
        // The middle label joins the names as "A VS  B", with two spaces before B.
        Assert.Equal(new[] { "决赛", "A VS  B", result }, new[] { row.labelFightName.text, row.labelUserName.text, row.labelResult.text });
        Assert.Equal(result == "胜" ? Color.green : Color.red, row.labelResult.color);
    }

    [Fact]
    public void BracketReplayAsksByFightIdAndLocksTheResult()
    {
        // Cleared first so the check shows that the replay sets the lock; the request sends Type 6
        // with Fight_id 42 and closes screen 60913.
        GameCache.IsLockFightResult = false;
        SceneManager.Instance.loadScene(60913);
        Run("reply 564 NewCrossServerKingsFightLogListResponse {\"ListFightLog\":[{\"Fight_id\":42}]}", "send BattleCrossRecordSelfItemTop ShowFightLog");
        Assert.Equal(new[] { "551 NewCrossServerKingsFightRequest Type=6 Id=-1 War_zone=-1 Fight_id=42 Against_id=-1 Content=" }, Sent());
        Assert.Null(SceneManager.Instance.getSceneViewer(60913));
        Assert.True(GameCache.IsLockFightResult);
    }

    [Fact]
    public void TrophiesFillABlockAndOpenTheirHolder()
    {
        BattleCrossFightLogViewScript view = SceneManager.Instance.loadScene<BattleCrossFightLogViewScript>(91101);
        Run("reply 563 NewCrossServerKingsTrophyListResponse {\"TrophyList\":[{\"Activity_num\":\"第1届\",\"User_id\":21,\"UserName\":\"A\",\"Trophy_type\":1},{\"Activity_num\":\"第1届\",\"User_id\":22,\"UserName\":\"B\",\"Trophy_type\":2},{\"Activity_num\":\"第1届\",\"User_id\":23,\"UserName\":\"C\",\"Trophy_type\":3}," +
            "{\"Activity_num\":\"第2届\",\"User_id\":24,\"UserName\":\"D\",\"Trophy_type\":1},{\"Activity_num\":\"第2届\",\"User_id\":25,\"UserName\":\"E\",\"Trophy_type\":2}]}");
        // Trophies fill three nodes per season: season 1's A, B and C go to nodes 0 to 2 with the
        // 1st, 2nd and 3rd cups, season 2's D and E go to nodes 3 and 4, and node 5 stays empty.
        Assert.Equal("第1届", view.items[0].transform.GetChild(0).GetComponent<UILabel>().text);
        // Block 0 has trophies, so its no-cup label is hidden.
        Assert.False(view.lableNoCup[0].gameObject.activeSelf);
        string[] cups = { Param.BATTLE_CROSS_CUP_1ST, Param.BATTLE_CROSS_CUP_2ND, Param.BATTLE_CROSS_CUP_3RD };
        for (int i = 0; i < 3; i++)
        {
            BattleCrossFightLogListScript trophy = view.tabelNode[i].GetComponentInChildren<BattleCrossFightLogListScript>();
            Assert.Equal(cups[i], trophy.cupSprite.spriteName);
            Assert.Equal("ABC".Substring(i, 1), trophy.labelName.text);
        }
        Assert.Equal("第2届", view.items[1].transform.GetChild(0).GetComponent<UILabel>().text);
        Assert.Equal(new[] { "D", "E" }, new[] { 3, 4 }.Select(i => view.tabelNode[i].GetComponentInChildren<BattleCrossFightLogListScript>().labelName.text));
        Assert.Empty(view.tabelNode[5].GetComponentsInChildren<BattleCrossFightLogListScript>());
        // OnCheck on node 1 opens its holder, B, with user id 22.
        view.tabelNode[1].GetComponentInChildren<BattleCrossFightLogListScript>().SendMessage("OnCheck");
        Assert.Equal(22, SceneManager.Instance.getSceneViewer<PlayerViewer>(60085).UserID);
    }
}

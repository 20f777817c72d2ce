/*
 * Drives the quest screen, the function bar, the award and cooldown displays, activity hints, the
 * activity list and guide steps through the GameTest harness. Each test fakes server replies with
 * Server.Reply or a "reply" command, opens scenes and advances time with Run, then checks scene
 * objects and the requests drained by Sent. The helpers build replies whose texts carry the quest
 * id or award type, so assertions can tell rows apart. TaskManager's quest cache and
 * GameCache.awards outlive a single test, so tests clear the quest types they rely on before
 * opening a screen. An empty type makes opening or switching to its tab send a request, while a
 * cached type sends nothing.
 */
using System.Collections.Generic;
using System.Linq;
using com.think.data.cache.task;
using com.think.messages;
using GameServer;
using UnityEngine;
using Xunit;

/// <summary>Quests, the function bar, awards, activity hints, wonderful activities and the guide hooks.</summary>
public class ActivityTests : GameTest, System.IDisposable
{
    /// <summary>Drops the quests (ids 1000 to 1999) and awards these tests fed, which other tests don't expect.</summary>
    public void Dispose()
    {
        GameCache.awards = null;
        // Types 0 through 8 cover every tab and list these tests fill, including the activity list
        // of type 8.
        for (int type = 0; type <= 8; type++)
        {
            List<com.think.data.cache.IUpdateItem> items = TaskManager.instance.findTaskListByType(type);
            // Integer division picks the ids: 1101 / 1000 is 1, so it is removed, while 2000 /
            // 1000 is 2 and stays.
            if (items != null) foreach (TaskItem item in items) if (item.Response.QuestID / 1000 == 1) TaskManager.instance.RemoveQuest(item.Response);
        }
    }

    /// <summary>
    /// Name, description and progress text are "Q", "D" and "P" followed by the id, so quest 1501
    /// reads Q1501, D1501 and P1501 in the activity panel.
    /// </summary>
    static QuestResponse Quest(int id, byte type, byte state)
    {
        return new QuestResponse { QuestID = id, QuestType = type, QuestState = state, QuestName = "Q" + id, QuestDesc = "D" + id, QuestTargetProgressDesc = "P" + id };
    }

    /// <summary>Removes the cached quests of those types.</summary>
    static void NoQuests(params byte[] types)
    {
        foreach (byte type in types)
        {
            List<com.think.data.cache.IUpdateItem> items = TaskManager.instance.findTaskListByType(type);
            // Quests left cached would keep the screen from asking the server, and the request a
            // test expects would be missing from Sent.
            if (items != null) foreach (TaskItem item in items) TaskManager.instance.RemoveQuest(item.Response);
        }
    }

    static void QuestList(byte type, params QuestResponse[] quests)
    {
        // Times, MaxTimes and RefeshGold are fixed at 3, 10 and 20, and the daily tab test reads
        // exactly these values back from its labels.
        Server.Reply(207, new QuestListResponse { Type = type, Times = 3, MaxTimes = 10, RefeshGold = 20, QuestResponseList = quests.ToList() });
    }

    static int[] Rows(TaskViewScript view)
    {
        // Ids come back in the order GetComponentsInChildren finds the rows, so comparing this
        // array checks the row order as well as the content.
        return view.grid.GetComponentsInChildren<TaskListItemViewScript>().Select(r => r.Response.QuestID).ToArray();
    }

    static void Awards(params AwardMenuResponse[] awards)
    {
        Server.Reply(610, new AwardMenuListResponse { AwardList = awards.ToList() });
    }

    static AwardMenuResponse Award(int type)
    {
        // The label text is "A" followed by the type, and the icon is 40 plus the type;
        // Opration_id stays 0.
        return new AwardMenuResponse { Icon = 40 + type, Award_name = "A" + type, Award_type = type, Opration_id = 0 };
    }

    static void Step(int id, int functionId, byte type, byte postion, string uid)
    {
        // In the tests below, Type 0 hides the node, 1 blocks its tap, 3 highlights it, 2 enables
        // it and clears the highlight; Uid "60117" makes the tap open that scene, while "0" opens
        // none.
        Server.Reply(612, new OprationResponse { Id = id, Function_id = functionId, Type = type, Postion = postion, Uid = uid });
    }

    static FunctionNotify Node(int functionId)
    {
        // The name is "node" plus the function id because tests reach the node with "send node7001
        // OnClick" and GameObject.Find.
        GameObject go = new GameObject("node" + functionId);
        go.AddComponent<UIButtonEventScript>();
        FunctionNotify notify = go.AddComponent<FunctionNotify>();
        notify.FunctionId = functionId;
        return notify;
    }

    // Job 1: the quest screen.
    [Fact]
    public void QuestTabAsksForItsQuestsAndTheRepliesChangeTheRows()
    {
        // Clearing types 0 and 1 makes both the opening tab and tab 1 ask the server.
        NoQuests(0, 1);
        Run("open 60019", "tick 0.1");
        Assert.Equal(new[] { "600 QuestRequest Type=0 Quest_type=0 QuestID=0" }, Sent());
        Run("send TaskViewScript OnNavipane 1");
        Assert.Equal(new[] { "600 QuestRequest Type=0 Quest_type=1 QuestID=0" }, Sent());
        TaskViewScript view = Find<TaskViewScript>("TaskViewScript");

        QuestList(1, Quest(1101, 1, 1), Quest(1102, 1, 2));
        // Quest 1102 in state 2 is listed before 1101 in state 1, even though the reply sent them
        // the other way round.
        Assert.Equal(new[] { 1102, 1101 }, Rows(view));
        // Reply 613 adds one quest: 1103 of type 1 joins the open tab at the end, while 1004 of
        // type 0 belongs to another tab and adds no row.
        Server.Reply(613, Quest(1103, 1, 1));
        Server.Reply(613, Quest(1004, 0, 1));
        Assert.Equal(new[] { 1102, 1101, 1103 }, Rows(view));
        // Moving 1101 to state 2 sorts it to the top, ahead of 1102.
        Server.Reply(209, new QuestProgressResponse { QuestID = 1101, Type = 0, QuestState = 2, QuestTargetProgressDesc = "done" });
        Assert.Equal(new[] { 1101, 1102, 1103 }, Rows(view));
        // A progress reply with Type 1 drops the quest from the list, and taskInfo is expected to
        // be hidden afterwards.
        Server.Reply(209, new QuestProgressResponse { QuestID = 1102, Type = 1 });
        Assert.Equal(new[] { 1101, 1103 }, Rows(view));
        Assert.False(Utils.IsActive(view.taskInfo.gameObject));
    }

    [Fact]
    public void DailyTabShowsItsInfoAndRefreshes()
    {
        NoQuests(0, 2);
        Run("open 60019", "tick 0.1", "send TaskViewScript OnNavipane 2");
        QuestList(2, Quest(1201, 2, 1));
        // Drains the tab request, so the next check sees only the refresh.
        Sent();
        Assert.Equal("3", Find<UILabel>("labelTime").text);
        Assert.Equal("10", Find<UILabel>("labelMaxTime").text);
        Assert.Equal("20", Find<UILabel>("labelGold").text);
        // Refreshing sends Type 2 for quest type 2, with QuestID 0.
        Run("send TaskViewScript OnPressUpdateTaskLv");
        Assert.Equal(new[] { "600 QuestRequest Type=2 Quest_type=2 QuestID=0" }, Sent());
    }

    [Fact]
    public void CachedTabsSendNothingAndStayAsTheyAre()
    {
        // Only type 1 is cleared; type 0 is filled by the reply below before the screen opens, so
        // it is already cached.
        NoQuests(1);
        QuestList(0, Quest(1301, 0, 1));
        Run("open 60019", "tick 0.1");
        TaskViewScript view = Find<TaskViewScript>("TaskViewScript");
        Assert.Contains(1301, Rows(view));
        Run("send TaskViewScript OnNavipane 0");
        // Sent also holds whatever the opening produced, so an empty result shows that neither
        // opening nor reselecting the cached tab asked the server.
        Assert.Empty(Sent());

        Run("send TaskViewScript OnNavipane 1");
        Sent();
        QuestList(1, Quest(1302, 1, 1));
        // 1301 sits on tab 0, so removing it leaves the tab 1 rows as they were.
        Server.Reply(209, new QuestProgressResponse { QuestID = 1301, Type = 1 });
        Assert.Equal(new[] { 1302 }, Rows(view));
        // Tab 1 is cached now as well, so selecting it again sends nothing.
        Run("send TaskViewScript OnNavipane 1");
        Assert.Empty(Sent());
    }

    // Job 2: the function bar and the current quest.
    [Fact]
    public void BarTakesItsFunctionsAndShowsTheAwardButtonOnlyWithAwards()
    {
        // With no awards cached, the award button starts hidden.
        GameCache.awards = null;
        Run("open 91202", "tick 0.1");
        ActivityInfoScript bar = Find<ActivityInfoScript>("ActivityInfoScript");
        // Slot 0 is the quest button: it opens scene 60019, shows sprite "101" and carries
        // function id 50101001, which the guide test later targets.
        Assert.Equal(60019, bar.buttons[0].keyEvent);
        Assert.Equal("101", bar.buttons[0].GetComponentInChildren<UISprite>().spriteName);
        Assert.Equal(50101001, bar.buttons[0].GetComponent<FunctionNotify>().FunctionId);
        Assert.False(Utils.IsActive(bar.buttons[1].gameObject));

        Awards(Award(1));
        Assert.True(Utils.IsActive(bar.buttons[1].gameObject));
        Assert.Equal("102", bar.buttons[1].GetComponentInChildren<UISprite>().spriteName);
        // An empty award list hides the button again, so its visibility follows the latest reply.
        Awards();
        Assert.False(Utils.IsActive(bar.buttons[1].gameObject));
    }

    [Fact]
    public void QuestNoticeShowsTheQuestAndLeadsToItsTab()
    {
        // Clearing type 3 makes the tap below request that tab.
        NoQuests(3);
        Run("open 91202", "tick 0.1");
        Server.Reply(208, new QuestNotifyResponse { QuestID = 1401, QuestName = "Kill", QuestState = 1, QuestType = 3, QuestIcon = 33 });
        Assert.Equal("Kill", Find<UILabel>("labelTaskName").text);
        Assert.Equal("未完成", Find<UILabel>("labelTaskState").text);
        Assert.Equal("33", Find<UISprite>("spriteIcon").spriteName);
        // In state 1 no accept button exists yet.
        Assert.Null(GameObject.Find("acceptTaskButton"));

        Run("send ActivityInfoScript OnPressTask", "tick 0.1");
        Assert.Equal(3, TaskManager.instance.navipaneIndex);
        // The tap selects tab 3 and requests its quests; only membership is checked, since other
        // requests may go out alongside.
        Assert.Contains("600 QuestRequest Type=0 Quest_type=3 QuestID=0", Sent());

        // State 2 replaces the state label and icon with the highlight on function 50102007, and
        // accepting sends Type 1 with the quest's id.
        Server.Reply(208, new QuestNotifyResponse { QuestID = 1401, QuestName = "Kill", QuestState = 2, QuestType = 3 });
        Assert.Null(GameObject.Find("labelTaskState"));
        Assert.Null(GameObject.Find("spriteIcon"));
        Assert.NotNull(GameObject.Find("HightLight 50102007"));
        Run("send ActivityInfoScript OnPressAcceptTask");
        Assert.Equal(new[] { "600 QuestRequest Type=1 Quest_type=3 QuestID=1401" }, Sent());
    }

    // Job 3: awards.
    [Fact]
    public void AwardScreenShowsOneButtonPerAwardAndTakesItOnATap()
    {
        Awards(Award(1), Award(2));
        // Function 90001 on the bar opens the award screen, scene 60060.
        Run("open 91202", "tick 0.1", "send ActivityInfoScript OnFunction 90001", "tick 0.1");
        AwardsViewScript screen = SceneManager.Instance.getSceneViewer<AwardsViewScript>(60060);
        UIButtonEventScript[] buttons = screen.table.GetComponentsInChildren<UIButtonEventScript>();
        Assert.Equal(new[] { "A1", "A2" }, buttons.Select(b => b.GetComponent<UILabel>().text));
        // Award(2) has icon 40 + 2, so its button sprite is "42".
        Assert.Equal("42", buttons[1].GetComponent<UISlicedSprite>().spriteName);
        buttons[1].SendMessage("OnClick");
        Assert.Equal(new[] { "601 AwardMenuRequest Award_type=2" }, Sent());

        // An empty award list closes the open award screen.
        Awards();
        Assert.Null(SceneManager.Instance.getSceneViewer(60060));
    }

    [Fact]
    public void RewardCooldownShowsItsTimeAndThenTheClaimWithTheLight()
    {
        Server.Reply(361, new CDTimeResponse { Id = 1, Type = 12, CdTime = 0, State = 0 });
        Awards(Award(2), Award(1));
        Run("open 91202", "tick 0.1");
        UILabel cd = Find<ActivityInfoScript>("ActivityInfoScript").buttons[1].GetComponentInChildren<AwardsViewScript>().labelAwardCd;
        // A 3-second cooldown: after 1 second the label reads 00:00:02 with no highlight, and
        // after 2 more seconds it shows the claim text in green together with highlight 10086.
        Server.Reply(361, new CDTimeResponse { Id = 1, Type = 12, CdTime = 3, State = 1 });
        Run("tick 1");
        Assert.Equal("00:00:02", cd.text);
        Assert.Null(GameObject.Find("HightLight 10086"));
        Run("tick 2");
        Assert.Equal("可领取", cd.text);
        Assert.Equal(Color.green, cd.color);
        Assert.NotNull(GameObject.Find("HightLight 10086"));

        // With award 1 gone from the list, the next cooldown reply leaves the label hidden.
        Awards(Award(2));
        Server.Reply(361, new CDTimeResponse { Id = 1, Type = 12, CdTime = 0, State = 1 });
        Assert.False(Utils.IsActive(cd.gameObject));
    }

    [Fact]
    public void ClaimableRewardShowsOnOpenWhateverCooldownComesFirst()
    {
        // The type 5 entry comes first, yet the type 12 entry with CdTime 0 and State 1 still
        // makes the label show the claim text when scene 60060 opens.
        Server.Reply(360, new PlayerCDTime { CdTimeList = new List<CDTimeResponse> { new CDTimeResponse { Id = 2, Type = 5, CdTime = 9, State = 1 }, new CDTimeResponse { Id = 1, Type = 12, CdTime = 0, State = 1 } } });
        Awards(Award(1));
        Run("open 60060", "tick 0.1");
        Assert.Equal("可领取", SceneManager.Instance.getSceneViewer<AwardsViewScript>(60060).labelAwardCd.text);
        Server.Reply(360, new PlayerCDTime { CdTimeList = new List<CDTimeResponse>() });
    }

    // Job 4: the activity hint.
    static SkipHintResponse Hint(int type, int time)
    {
        // Only Type and Time vary; Outside_icon "7", Title "Sale" and Ui_id 60117 are the values
        // the assertions read back.
        return new SkipHintResponse { Type = type, Outside_icon = "7", Time = time, Title = "Sale", Ui_id = 60117 };
    }

    [Fact]
    public void PictureHintCountsDownAndIsRemovedAtZero()
    {
        Run("open 91200");
        // Type 1 shows the remaining time: 2 seconds reads 00:00:02, one second later 00:00:01,
        // and once 2.1 seconds have passed the item and its highlight are gone.
        Server.Reply(611, Hint(1, 2));
        Assert.Equal("00:00:02", Find<UILabel>("labelName").text);
        Assert.NotNull(GameObject.Find("HightLight 19850319"));
        Run("tick 1");
        Assert.Equal("00:00:01", Find<UILabel>("labelName").text);
        Run("tick 1.1");
        Assert.Null(GameObject.Find("ActiviteItemScript"));
        Assert.Null(GameObject.Find("HightLight 19850319"));
    }

    [Fact]
    public void TapOpensTheSceneForATextAndTheDialogForAPicture()
    {
        Run("open 91200");
        // Type 0 shows the title and icon instead of a time, and tapping it opens scene 60117 with
        // no Response.
        Server.Reply(611, Hint(0, 0));
        Assert.Equal("Sale", Find<UILabel>("labelName").text);
        Assert.Equal("7", Find<UISprite>("spriteIcon").spriteName);
        Run("send ActiviteItemScript OnFunction");
        Assert.Null(SceneManager.Instance.getSceneViewer<DialogEventViewScript>(60117).Response);

        // Closing the scene first makes the next lookup find the one the picture hint opens, whose
        // Response carries the hint's Time of 9.
        SceneManager.Instance.RemoveScene(60117);
        Server.Reply(611, Hint(1, 9));
        Run("send ActiviteItemScript OnFunction");
        Assert.Equal(9, SceneManager.Instance.getSceneViewer<DialogEventViewScript>(60117).Response.Time);
    }

    [Fact]
    public void HintWithoutTheMainScreenIsDropped()
    {
        // The hint arrives before scene 91200 is open, and no item appears even after two seconds.
        Server.Reply(611, Hint(1, 5));
        Run("open 91200", "tick 2");
        Assert.Null(GameObject.Find("ActiviteItemScript"));
    }

    // Job 5: wonderful activities.
    [Fact]
    public void ActivitiesAreAskedForListedSelectedAndClaimed()
    {
        // Clearing type 8 makes opening the activity screen request it with Type 3.
        NoQuests(8);
        Run("open 91203", "tick 0.1");
        Assert.Equal(new[] { "600 QuestRequest Type=3 Quest_type=8 QuestID=0" }, Sent());
        // Rows are named by position: 1502 in state 2 comes first as row "0" and starts checked.
        QuestList(8, Quest(1501, 8, 1), Quest(1502, 8, 2));
        WonderfulActivityViewScript view = Find<WonderfulActivityViewScript>("WonderfulActivityViewScript");
        Assert.True(Find<WonderfulActivityItemScript>("0").checkBox.isChecked);
        Assert.Equal("Q1502", Find<WonderfulActivityItemScript>("0").labelActivityName.text);

        Run("send 1 OnSelectActive");
        Assert.Equal("Q1501", view.labelActivityTitle.text);
        Assert.Equal("D1501", view.labelActivityInfo.text);
        Assert.Equal("P1501", view.labelActivityReward.text);
        // 1501 is in state 1, so claiming it sends nothing.
        Run("send WonderfulActivityViewScript OnAcceptReward");
        Assert.Empty(Sent());

        // Row 0 holds 1502 in state 2, so claiming it sends Type 1 with its id.
        Run("send 0 OnSelectActive", "send WonderfulActivityViewScript OnAcceptReward");
        Assert.Equal(new[] { "600 QuestRequest Type=1 Quest_type=8 QuestID=1502" }, Sent());
    }

    [Fact]
    public void RemovedActivitySelectsTheFirstAndStateZeroHidesTheClaim()
    {
        NoQuests(8);
        // The list is filled before opening, so no request goes out, and the rows are ordered 1601
        // (state 2), 1602 (state 1), 1603 (state 0).
        QuestList(8, Quest(1601, 8, 2), Quest(1602, 8, 1), Quest(1603, 8, 0));
        Run("open 91203", "tick 0.1");
        Assert.Empty(Sent());
        WonderfulActivityViewScript view = Find<WonderfulActivityViewScript>("WonderfulActivityViewScript");
        Run("send 2 OnSelectActive");
        // Selecting 1603, which is in state 0, hides the claim part.
        Assert.False(Utils.IsActive(view.objReward.gameObject));

        Run("send 1 OnSelectActive");
        // Removing the selected 1602 selects the first row, 1601, shows the claim part again and
        // leaves two rows.
        Server.Reply(209, new QuestProgressResponse { QuestID = 1602, Type = 1 });
        Assert.Equal("Q1601", view.labelActivityTitle.text);
        Assert.True(Utils.IsActive(view.objReward.gameObject));
        Assert.Equal(2, view.grid.GetComponentsInChildren<WonderfulActivityItemScript>().Length);
    }

    // Job 6: the guide hooks.
    [Fact]
    public void GuideStepShowsItsBubbleAndTheTapReportsIt()
    {
        FunctionNotify node = Node(7001);
        // Type 4 sets the node's State to 4 and shows the "Guide - Up" bubble.
        Step(71, 7001, 4, 3, "60117");
        Assert.Equal(4, node.State);
        Assert.NotNull(GameObject.Find("Guide - Up"));
        // The tap clears the bubble, reports step 71 and opens scene 60117; a second tap reports
        // nothing more.
        Run("send node7001 OnClick");
        Assert.Null(GameObject.Find("Guide - Up"));
        Assert.Equal(new[] { "602 OprationRequest Id=71" }, Sent());
        Assert.NotNull(SceneManager.Instance.getSceneViewer(60117));

        Run("send node7001 OnClick");
        Assert.Empty(Sent());

        // The bar's last-function slot carried the quest's id and moved on: the quest button still gets its step.
        Run("open 91202", "tick 0.1", "send ActivityInfoScript OnFunction 60019", "send ActivityInfoScript OnFunction 91203");
        Sent();
        // Step 77 targets function 50101001, the id carried by the bar's quest button.
        Step(77, 50101001, 4, 3, "0");
        Run("send buttons0 OnClick");
        Assert.Equal(new[] { "602 OprationRequest Id=77" }, Sent());
    }

    [Fact]
    public void GuideStatesHideDisableEnableAndHighlight()
    {
        FunctionNotify node = Node(7002);
        // Type 0 hides the node, so GameObject.Find, which returns only active objects, no longer
        // sees it.
        Step(72, 7002, 0, 0, "0");
        Assert.Null(GameObject.Find("node7002"));
        // Type 1 blocks the node, so a tap reports nothing.
        Step(73, 7002, 1, 0, "0");
        Run("send node7002 OnClick");
        Assert.Empty(Sent());
        Step(74, 7002, 3, 0, "0");
        Assert.NotNull(GameObject.Find("HightLight 7002"));
        // Type 2 enables the node and removes the type 3 highlight; the tap then reports step 75,
        // and with Uid "0" no scene opens.
        Step(75, 7002, 2, 0, "0");
        Assert.Null(GameObject.Find("HightLight 7002"));
        Run("send node7002 OnClick");
        Assert.Equal(new[] { "602 OprationRequest Id=75" }, Sent());
        Assert.Null(SceneManager.Instance.getSceneViewer(60117));
    }

    [Fact]
    public void StepWaitsForItsNodeAndAFingerPointsAtTheSide()
    {
        // The step arrives before any node has function 7003; once the node exists, one tick is
        // enough for the finger to appear and for the tap to report step 76.
        Step(76, 7003, 11, 5, "0");
        Node(7003);
        Run("tick 0.1");
        Assert.NotNull(GameObject.Find("Guide - GoLeft"));
        Run("send node7003 OnClick");
        Assert.Equal(new[] { "602 OprationRequest Id=76" }, Sent());
    }
}

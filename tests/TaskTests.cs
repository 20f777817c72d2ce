/*
 * Drives TaskManager through server replies in one test: a quest list, two progress updates and a
 * notify message, checking after each step what a registered listener was given.
 * TaskManager.instance is shared, so the listener is registered at the start and unregistered at
 * the end.
 */
using System.Collections.Generic;
using System.Linq;
using com.think.data.cache;
using com.think.data.cache.task;
using com.think.messages;
using GameServer;
using Xunit;

public class TaskTests : GameTest
{
    /// <summary>
    /// Builds a QuestResponse with only its id, type and state set.
    /// </summary>
    static QuestResponse Quest(int id, byte type, byte state)
    {
        QuestResponse quest = new QuestResponse();
        quest.QuestID = id;
        quest.QuestType = type;
        quest.QuestState = state;
        return quest;
    }

    static int[] Ids(List<IUpdateItem> items)
    {
        // A null list gives an empty array, so assertions compare against no ids instead of
        // throwing.
        return items == null ? new int[0] : items.Select(i => ((TaskItem)i).Response.QuestID).ToArray();
    }

    [Fact]
    public void QuestRepliesReachTaskManagerAndListenersGetTheirTab()
    {
        Listener listener = new Listener();
        TaskManager.instance.regist(listener);
        TaskManager.instance.OnSwitch(TaskManager.TASK_Daily);
        QuestListResponse list = new QuestListResponse();
        list.Type = 2;
        list.Times = 3;
        // Three quests of type 2 arrive out of order, plus one of type 0. The daily tab is
        // expected to get only the type 2 quests, sorted with state 2 first and then by id: 9001,
        // 9002, 9003.
        list.QuestResponseList = new List<QuestResponse> { Quest(9003, 2, 1), Quest(9002, 2, 1), Quest(9001, 2, 2), Quest(9004, 0, 2) };
        Server.Reply(207, list);
        Assert.Equal(new[] { 9001, 9002, 9003 }, Ids(listener.List));
        Assert.Equal(3, ((TaskInfoItem)listener.Items.Last()).times);

        QuestProgressResponse progress = new QuestProgressResponse();
        progress.QuestID = 9003;
        progress.Type = 0;
        progress.QuestState = 2;
        Server.Reply(209, progress);
        // Once 9003 moves to state 2, it sorts ahead of 9002.
        Assert.Equal(new[] { 9001, 9003, 9002 }, Ids(listener.List));

        progress = new QuestProgressResponse();
        progress.QuestID = 9001;
        progress.Type = 1;
        Server.Reply(209, progress);
        // A type 1 progress removes quest 9001. The Remove update is expected second from last, so
        // one more update comes after it.
        Assert.Equal(UpdateType.Remove, listener.Types[listener.Types.Count - 2]);
        Assert.Null(TaskManager.instance.GetTaskById(9001));

        Server.Reply(208, new QuestNotifyResponse());
        Assert.IsType<TaskNotifyItem>(listener.Items.Last());
        TaskManager.instance.OnSwitch(TaskManager.TASK_Main);
        // On the main tab, the type 0 quest is the only one above id 9000.
        Assert.Equal(new[] { 9004 }, Ids(listener.List).Where(id => id > 9000));
        TaskManager.instance.unregist(listener);
    }
}

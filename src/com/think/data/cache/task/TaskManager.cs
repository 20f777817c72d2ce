/*
 * Keeps the player's quest list as a singleton on top of IManager's items and listeners, sorted
 * with SortByName after changes. Quest list responses merge into the list and refresh a
 * TaskInfoItem of counters, while add, update, progress and remove calls change single quests;
 * list loads and state changes also pass quest states to GuideManager. CallUpdateAll never sends
 * listeners the whole list, only the quests whose type equals navipaneIndex. The counters and the
 * latest notification go out separately through CallUpdate.
 */
using System.Collections.Generic;

namespace com.think.data.cache.task
{
	public class TaskManager : IManager
	{
        public static readonly TaskManager instance = new TaskManager();

		/// <summary>
		/// Quest type codes, compared with QuestType and with the list response's Type;
		/// navipaneIndex is used directly as one of these codes.
		/// </summary>
		public static readonly byte TASK_Main = 0;  
        public static readonly byte TASK_Secondary = 1;  
        public static readonly byte TASK_Daily = 2;  
        public static readonly byte TASK_Country = 3; 
        public static readonly byte TASK_VIP = 7;
        public static readonly byte TASK_Activity = 8;

        public int navipaneIndex;//选定task列表
		/// <summary>
		/// Becomes true whenever the last broadcast found no quests of the selected type; OnSwitch
		/// returns it.
		/// </summary>
		private bool sendFlag = true;//是否已发送task获取消息

		private TaskInfoItem taskInfo;
		private TaskNotifyItem taskNotifyItem;

		private TaskManager()
		{
		}
		private com.think.messages.QuestListResponse resp;
		public com.think.messages.QuestListResponse Response
		{
			get { return resp; }
			// Stores the latest list response. Only a daily list (Type 2) copies times, limits and
			// gold costs into taskInfo, which is created on first use; then the quests are merged
			// and the counters broadcast.
			set {
				resp = value;
				if(taskInfo == null)
				{
					taskInfo = new TaskInfoItem();
				}
				if(resp.Type == TASK_Daily)
				{
					taskInfo.times = resp.Times;
					taskInfo.maxTimes = resp.MaxTimes;
					taskInfo.neendGold = resp.NeendGold;
					taskInfo.refeshGold = resp.RefeshGold;
				}

				InitQuestList(resp.QuestResponseList );
				CallUpdate(taskInfo);

			}
		}


		/// <summary>
		/// Write-only: wraps the notification in one reused TaskNotifyItem and broadcasts it.
		/// </summary>
		public com.think.messages.QuestNotifyResponse NotifyResponse
		{
			set
			{
				if(taskNotifyItem == null)
				{
					taskNotifyItem = new TaskNotifyItem();
				}
				taskNotifyItem.NotifyResponse = value;
				CallUpdate(taskNotifyItem);
			}
		}

        #region state
        // 添加新任务
        public void AddQuest(com.think.messages.QuestResponse response)
        {
            // A quest already in the list gets its response replaced, and an unknown id is
            // appended; unlike UpdateQuest, this method does not notify listeners.
            IUpdateItem item = GetTaskItemById(response.QuestID);
            if(item != null)
            {
                TaskItem taskItem = item as TaskItem;
                taskItem.Response = response;
            }
            else
            {
                TaskItem taskItem = new TaskItem();
                taskItem.Response = response;
                Add(taskItem);
            }
            // refresh
            items.Sort(SortByName);
        }
		//删除任务消息QuestResponse
		public void RemoveQuest(com.think.messages.QuestResponse response)
		{
			// A new wrapper around the response is passed, not the stored item, so what gets
			// removed depends on how Remove matches items.
			TaskItem taskItem = new TaskItem();
			taskItem.Response = response;
			Remove(taskItem);
		}

		public void UpdateQuest(com.think.messages.QuestResponse response)
		{
			
			IUpdateItem item = GetTaskItemById(response.QuestID);
			if (item != null) 
			{
				TaskItem taskItem = item as TaskItem;
				taskItem.Response = response;
			} 
			else 
			{
				TaskItem taskItem = new TaskItem();
				taskItem.Response = response;
				Add (taskItem);
			}
			//太强迫症了，还是sort吧
			items.Sort(SortByName);
			// Broadcasts only the selected type's quests, after the re-sort.
			CallUpdateAll ();
		}

        // 更新任务信息
        public void UpdateQuestInfo(com.think.messages.QuestProgressResponse response)
        {
            IUpdateItem item = GetTaskItemById(response.QuestID);
            if(response != null && item != null)
            {
                TaskItem taskItem = item as TaskItem;
                // Type 0 edits the stored QuestResponse in place, copying state and progress text,
                // so any holder of that object sees the change. Type 1 removes the quest and
                // restores the daily counters from the last list response.
                if(response.Type == 0)
                {
                    com.think.messages.QuestResponse questResponse = taskItem.Response;
                    questResponse.QuestState = response.QuestState;
                    questResponse.QuestTargetProgressDesc = response.QuestTargetProgressDesc;

                    items.Sort(SortByName);
                    CallUpdateAll();
					com.think.manager.guide.GuideManager.instance.setTask( response.QuestID, response.QuestState);
                }
                else if(response.Type == 1)
                {
                    Remove(taskItem);
                    if(taskInfo != null && resp != null)
                    {
                       taskInfo.times = resp.Times;
                       taskInfo.neendGold = resp.NeendGold;
                       CallUpdate(taskInfo);
                    }
                }

                // For country quests the counters come from this progress response, and taskInfo
                // is created if no list has arrived yet.
                if(response.QuestType == TASK_Country)
                {
                    if(taskInfo == null)
                    {
                        taskInfo = new TaskInfoItem();
                    }
                    taskInfo.times = response.Times;
                    taskInfo.neendGold = response.NeendGold;
                    CallUpdate(taskInfo);
                }
            }
        }
        #endregion

        public void InitQuestList(List<com.think.messages.QuestResponse> questList)
        {
			// The first load replaces items with fresh wrappers. Later loads update entries with
			// matching QuestIDs and append new ones, leaving quests that are absent from the list
			// in place.
			if(items.Count == 0)//空时初始化
			{
	            List< IUpdateItem > ItemList = new List< IUpdateItem >();
				foreach(com.think.messages.QuestResponse response in questList)
				{
	                TaskItem taskItem = new TaskItem();
	                taskItem.Response = response;
	                ItemList.Add(taskItem);
					com.think.manager.guide.GuideManager.instance.setTask( response.QuestID, response.QuestState);
				}
				items = ItemList;
			}
			else//更新
			{
				foreach(com.think.messages.QuestResponse response in questList)
				{
					bool existFlag = false;
					foreach(TaskItem item in items)
					{
						if(response.QuestID == item.Response.QuestID)
						{
							item.Response = response;
							existFlag = true;
							break;
						}
					}
					if(existFlag == false)
					{
						TaskItem taskItem = new TaskItem();
	                	taskItem.Response = response;
	                	items.Add(taskItem);
					}
					com.think.manager.guide.GuideManager.instance.setTask( response.QuestID, response.QuestState);
				}
			}
            items.Sort(SortByName);
            CallUpdateAll();
        }

		public com.think.messages.QuestResponse GetTaskById (int questId)
		{
		foreach (IUpdateItem item in items)
			{
				if (item.GetUpdateItemType () == UpdateItemType.Task)
				{
					TaskItem taskItem = item as TaskItem;
					if(taskItem.Response.QuestID == questId)
					{
						return taskItem.Response;
					}
				}
			}
			
			return null;
		}

        /// <summary>
        /// Same search as GetTaskById, but it returns the wrapper, which the update methods modify
        /// in place.
        /// </summary>
        public IUpdateItem GetTaskItemById(int questId)
        {
            foreach (IUpdateItem item in items)
            {
                if (item.GetUpdateItemType() == UpdateItemType.Task)
                {
                    TaskItem taskItem = item as TaskItem;
                    if(taskItem.Response.QuestID == questId)
                    {
                        return taskItem;
                    }
                }
            }
            
            return null;
        }

        /// <summary>
        /// Filters by QuestType and returns a sorted copy. When nothing matches it returns null
        /// rather than an empty list, and CallUpdateAll passes that null on to listeners.
        /// </summary>
        public List<IUpdateItem> findTaskListByType(int type)
        {
			List<IUpdateItem> items = new List<IUpdateItem>();
			foreach (IUpdateItem item in base.items) 
			{
                TaskItem taskItem = item as TaskItem;
				if(taskItem.Response.QuestType == type)
				{
					items.Add(taskItem);
				}
			}
			if(items.Count > 0)
			{
                items.Sort(SortByName);
                return items;
			}
            return null;
        }

        /// <summary>
        /// Higher QuestState first, then lower QuestID: (state 3, id 9) precedes (state 1, id 2),
        /// and (state 2, id 3) precedes (state 2, id 5); only identical state and id give 0.
        /// </summary>
        public static int SortByName(IUpdateItem _a, IUpdateItem _b)
        {
			TaskItem a=(TaskItem)_a;
			TaskItem b=(TaskItem)_b;
			if(a.Response.QuestState > b.Response.QuestState ||
			   (a.Response.QuestState==b.Response.QuestState&&a.Response.QuestID<b.Response.QuestID))
			{
				return -1;
			}
			else if(a.Response.QuestState < b.Response.QuestState ||
			   (a.Response.QuestState==b.Response.QuestState&&a.Response.QuestID>b.Response.QuestID))
			{
				return 1;
			}
			else
			{
                return 0;
			}
        }
		//切换列表消息
		public bool OnSwitch(int index)
		{
            // The index is stored before broadcasting so listeners receive the list for the newly
            // selected type; the return value is true when that type has no quests.
            navipaneIndex = index;
			CallUpdateAll();//统一调用
			CallUpdate(taskInfo);
            return sendFlag;
		}
        protected override void CallUpdateAll()
        {
			List<IUpdateItem> items = findTaskListByType(navipaneIndex);
			foreach(IUpdater updater in listeners)
			{
				updater.UpdateItemList(items);
			}
			sendFlag=items==null;
		}
		/// <summary>
		/// A new listener receives the current filtered list, the counters and the notification at
		/// once; registering the same listener twice does nothing.
		/// </summary>
		public override void regist (IUpdater listner)
		{
			if (!listeners.Contains (listner)) 
			{
				listeners.Add (listner);
				listner.UpdateItemList(findTaskListByType(navipaneIndex));
				CallUpdate(taskInfo);
				CallUpdate(taskNotifyItem);
			}
		}
    }
}

/*
 * Wraps quest messages as IUpdateItem entries: TaskItem holds one quest and orders by quest state,
 * and TaskNotifyItem carries a quest notification and reports every pair as equal.
 */
using System;

namespace com.think.data.cache.task
{
    public class TaskItem : System.IComparable, IUpdateItem
    {
        public com.think.messages.QuestResponse Response { get; set; }

        public TaskItem()
        {
        }

        public UpdateItemType GetUpdateItemType()
		{
            return UpdateItemType.Task;
		}

        /// <summary>
        /// The same QuestID gives 0; otherwise the higher QuestState comes first (-1 when this one
        /// is higher, 1 when lower), and different quests in the same state give -2.
        /// </summary>
        public int CompareTo(object obj)
        {
            TaskItem that = obj as TaskItem;
            if(this.Response.QuestID == that.Response.QuestID)
            {
                return 0;
            }
            else if(this.Response.QuestState > that.Response.QuestState)
            {
                return -1;
            }
            else if(this.Response.QuestState < that.Response.QuestState)
            {
                return 1;
            }
            else
            {
                return -2;
            }
        }
    }

    public class TaskNotifyItem : System.IComparable, IUpdateItem
	{
		public com.think.messages.QuestNotifyResponse NotifyResponse{get;set;}
		public TaskNotifyItem(){}

		public UpdateItemType GetUpdateItemType()
		{
			return UpdateItemType.TaskNotify;
		}

		public int CompareTo (object obj)
		{
			return 0;
		}
	}
}

/*
 * Task counters and gold amounts, reported as a task-info update item.
 */
using System;

namespace com.think.data.cache.task{
	#region task_one
	public class TaskInfoItem : IComparable,IUpdateItem{
		//任务完成数量
		public int times;
		//上线数量
		public int maxTimes;
		public int neendGold;
		public int refeshGold;
		public TaskInfoItem(){
		}

		public UpdateItemType GetUpdateItemType()
		{
			return UpdateItemType.TaskInfo;
		}

		public int CompareTo(object obj)
		{
			// Every item compares equal, so sorting imposes no order.
			return 0;
		}
	}
	#endregion
}

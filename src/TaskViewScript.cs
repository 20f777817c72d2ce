/*
 * Shows the task list for the pane selected in TaskManager.instance.navipaneIndex. On start it
 * syncs the frame's pane index, shows the info panel only for the daily pane, and requests the
 * list if none is cached. UpdateItemList rebuilds all rows, while UpdateItem adds, updates or
 * removes one row or refreshes the info panel. Switching panes clears the rows and requests the
 * new pane's list, and destroying the view resets the pane index to 0.
 */
using UnityEngine;
using System.Collections.Generic;
using com.think.data.cache;
using com.think.data.cache.task;
using com.think.messages;

public class TaskViewScript : SceneViewer, ITaskUpdater
{
	public TaskInfoUpdateScript taskInfo;
	public GameObject gameObjectTaskPrefabs;
	public UIGrid grid;
	public UIDraggablePanel dragPanel;
    /// <summary>
    /// Rows currently shown, one per task, matched to incoming updates by QuestID.
    /// </summary>
    List<TaskListItemViewScript> taskList = new List<TaskListItemViewScript>();
	
    protected override void _OnStart()
    {
        base._OnStart();
		FrameWorkViewScript viewer = this.GetComponentView<FrameWorkViewScript>();
		int index = TaskManager.instance.navipaneIndex;
    	viewer.SetNavipaneIndex(index);

		Utils.SetActive(taskInfo.gameObject, TaskManager.instance.navipaneIndex == TaskManager.TASK_Daily);
		
		// A null result means nothing is cached for this pane, so the whole list is requested.
		List<IUpdateItem> values = TaskManager.instance.findTaskListByType(TaskManager.instance.navipaneIndex);
		if (values == null)
		{
			RequestFactory.GetQuestRequest(TaskRequestType.ALL, (byte)TaskManager.instance.navipaneIndex, 0);
		}
	} 
	
	protected override void _OnDestroy()
    {
		// Resets the pane so the next opening of this view starts on index 0.
		TaskManager.instance.navipaneIndex = 0;
        base._OnDestroy();
    }
		
	public void UpdateItem(IUpdateItem item, UpdateType type)
	{
		if(item == null)
        {
            return;
        }
		
		if(item.GetUpdateItemType() == UpdateItemType.Task)
		{
			QuestResponse response = ((TaskItem)item).Response;
			
			// Updates for another pane's tasks are dropped, so rows only hold the selected pane's
			// tasks.
			if (response.QuestType != TaskManager.instance.navipaneIndex)
			{
				return;
			}
			
			if (type == UpdateType.Add)
			{
				TaskListItemViewScript questScript = Utils.getInst(grid.gameObject, gameObjectTaskPrefabs, grid.gameObject.transform).GetComponentInChildren<TaskListItemViewScript>();
				questScript.Response = response;
				taskList.Add(questScript);
				grid.Reposition();
			}
			else 
			{
				// Update and Remove act on the first row with the same QuestID and then break,
				// which also keeps the foreach valid after Remove changes the list; an unknown
				// QuestID does nothing.
				foreach (TaskListItemViewScript questScript in taskList)
				{
					if (questScript.Response.QuestID == response.QuestID)
					{
						if (type == UpdateType.Update)
						{
							questScript.Response = response;
						}
						else if (type == UpdateType.Remove)
						{
							GameObject.DestroyImmediate(questScript.gameObject);
							taskList.Remove(questScript);
							grid.Reposition();
						}
						break;
					}
				}
			}
		}
		else if(item.GetUpdateItemType() == UpdateItemType.TaskInfo)
		{
			TaskInfoItem taskItem = item as TaskInfoItem;
			taskInfo.SetTime(taskItem.times);
			taskInfo.SetMaxTime(taskItem.maxTimes);
			taskInfo.SetGold(taskItem.refeshGold);
		}
	}
	
	public void UpdateItemList(List<IUpdateItem> items)
    {
        // Rows are always rebuilt from scratch, so a null list leaves the view empty.
        Clear();
		if(items != null)
		{
	        foreach(var item in items)
	        {
				// Entries of other types, such as TaskInfo, are skipped here.
				if(item.GetUpdateItemType() == UpdateItemType.Task)
				{
		 			TaskListItemViewScript questScript = Utils.getInst(grid.gameObject, this.gameObjectTaskPrefabs, grid.gameObject.transform).GetComponentInChildren<TaskListItemViewScript>();
					questScript.Response = ((TaskItem)item).Response;
		 			questScript.parentViewer = this;
					taskList.Add(questScript);
				}
	        }
			grid.Reposition();
			dragPanel.ResetPosition();
		}
    }

	void OnPressUpdateTaskLv() {
		RequestFactory.GetQuestRequest(TaskRequestType.FRESH_START, TaskManager.TASK_Daily, 0);
	}
	
	void Clear()
	{
        if(taskList != null && taskList.Count > 0)
        {
			foreach (TaskListItemViewScript item in taskList)
            {
				// Destroy takes effect only at the end of the frame, so deactivating first hides
				// the row before grid.Reposition runs.
				Utils.SetActive(item.gameObject, false);
				GameObject.Destroy(item.gameObject);
			}
			grid.Reposition();	
			taskList.Clear();
		}
	}

	protected override void OnSwitch(int index)
    {
		// Reselecting the current pane sends no request, and TaskManager.OnSwitch decides whether
		// the switch happens; the info panel's visibility is updated either way.
		if(TaskManager.instance.navipaneIndex != index)
		{
	        if (TaskManager.instance.OnSwitch(index))
	        {
				Clear();	
	            RequestFactory.GetQuestRequest(TaskRequestType.ALL, (byte)index, 0);
	        }		
		}
		Utils.SetActive(taskInfo.gameObject, index == TaskManager.TASK_Daily);
	}
	
	List<IUpdateItem> HasTask(byte type)
	{
		return TaskManager.instance.findTaskListByType(type);
	}
}

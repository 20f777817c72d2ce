/*
 * Shows activity quests as a list in an NGUI grid, with a detail panel and reward button for the
 * selected entry. On start it marks activities as the task navigation index, then either builds
 * the list from tasks TaskManager already holds or sends a quest request. As an ITaskUpdater it
 * then takes single add, remove and update notifications, or a full list. Each entry is
 * instantiated from a prefab under the grid and given this view as mView. activityList and
 * currentActivity are shared by the notification handlers, the selection code and reward
 * acceptance.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.think.data.cache;
using com.think.data.cache.task;
using com.think.messages;

/// <summary>
/// WonderfulActivity:精彩活动.
/// </summary>
public class WonderfulActivityViewScript : SceneViewer,ITaskUpdater
{
    /// <summary>
    /// Parent of the instantiated entries; Reposition is called after entries are added or
    /// destroyed so the layout closes up.
    /// </summary>
    public UIGrid grid;
    public GameObject prfabs;
    public UILabel labelActivityTitle;
    public UILabel labelActivityInfo;
    public UILabel labelActivityReward;

    private List<WonderfulActivityItemScript> activityList;
    private WonderfulActivityItemScript currentActivity;

    public UIPanel panelCunrrentActivity;
    public UIButtonEventScript objReward;

    /// <summary>
    /// Captured in _OnAwake and restored on each selection, so the detail panel's offset and clip
    /// return to their starting values.
    /// </summary>
    private Vector3 panelPoss;
    private Vector4 panelClip;


    protected override void _OnAwake()
    {
        base._OnAwake();
        // This must run before any OnSelectActive call, because selection writes these stored
        // values back.
        panelPoss = panelCunrrentActivity.transform.localPosition;
        panelClip = panelCunrrentActivity.clipRange;
    }

    protected override void _OnStart()
    {
        base._OnStart();
        // _OnDestroy sets this back to 0.
        TaskManager.instance.navipaneIndex = TaskManager.TASK_Activity;
        List<IUpdateItem>  acts =  TaskManager.instance.findTaskListByType(TaskManager.TASK_Activity);
        // A null result means TaskManager has no activity tasks cached, so a QUEST request with id
        // 0 is sent instead of building the list now.
        if(acts==null)
            RequestFactory.GetQuestRequest((uint)QuestRequest.QuestType.QUEST,TaskManager.TASK_Activity,0);
        else UpdateItemList(acts);
    }


    #region ITaskUpdater implementation

    /// <summary>
    /// Only Task items whose quest type is the activity type are handled; other items, and null,
    /// are ignored.
    /// </summary>
    public void UpdateItem(IUpdateItem item, UpdateType type)
    {
        if(item ==null)return;
        if(item.GetUpdateItemType()==UpdateItemType.Task)
        {
            QuestResponse response = (item as TaskItem).Response;
            if(response.QuestType==TaskManager.TASK_Activity)
            {
                if(type == UpdateType.Add)
                {
                    AddActivityByTask(response);
                }else if(type == UpdateType.Remove)
                {
                    // When the removed quest is the one on show, the detail labels are cleared and
                    // the button is hidden first.
                    if(currentActivity!=null && response.QuestID == currentActivity.Response.QuestID)
                    {
                        OnSelectActive(null);
                    }
                    foreach(WonderfulActivityItemScript wai in activityList)
                    {
                        if(wai.Response.QuestID ==response.QuestID)
                        {
                            // The break is needed because activityList is changed inside its own
                            // foreach. After a removal the first remaining entry is selected and
                            // flagged IsFirst; if none remain, nothing is selected.
                            GameObject.DestroyImmediate(wai.gameObject);
                            activityList.Remove(wai);
                            grid.Reposition();
                            if(activityList.Count>0)
                            {
                                OnSelectActive(activityList[0]);
                                activityList[0].IsFirst = true; 
                            }
                            break;
                        }
                    }
                }else if(type == UpdateType.Update)
                {
                    foreach(WonderfulActivityItemScript wai in activityList)
                    {
                        if(wai.Response.QuestID ==response.QuestID)
                        {
                            // The response is replaced on the matching entry, but the button is
                            // refreshed only when that entry is the selected one.
                            wai.Response = response;
                            if(currentActivity!=null && currentActivity.Response.QuestID == response.QuestID)
                            {
                                currentActivity.Response = response;
                                SetAcceptButtonByQuestState(response.QuestState);
                            }
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// The first call creates the list; later calls destroy the existing entries before adding new
    /// ones. A null or empty list leaves the grid empty.
    /// </summary>
    public void UpdateItemList(List<IUpdateItem> items)
    {
        if(activityList == null)
        {
            activityList = new List<WonderfulActivityItemScript>();
        }else
        {
            Clear();
        }
        if(items!=null && items.Count>0)
        {
            foreach(IUpdateItem ui in items)
            {
                if(ui.GetUpdateItemType()==UpdateItemType.Task)
                {
                    QuestResponse response = (ui as TaskItem).Response;
                    if(response.QuestType==TaskManager.TASK_Activity)
                    {
                        AddActivityByTask(response);
                    }
                }
            }
        }
        grid.Reposition();
    }

    #endregion

    public void OnSelectActive(WonderfulActivityItemScript wai)
    {
        if(wai!=null)
        {
            labelActivityTitle.text = wai.Response.QuestName;
            labelActivityInfo.text = wai.Response.QuestDesc;
            labelActivityReward.text = wai.Response.QuestTargetProgressDesc;
            panelCunrrentActivity.transform.localPosition = panelPoss;
            panelCunrrentActivity.clipRange = panelClip;
            // Adds a collider to the reward label so NGUI can send input to it.
            NGUITools.AddWidgetCollider(labelActivityReward.gameObject);
            currentActivity = wai;
            SetAcceptButtonByQuestState(wai.Response.QuestState);
        }else
        {
            labelActivityTitle.text = string.Empty;
            labelActivityInfo.text = string.Empty;
            labelActivityReward.text = string.Empty;
            SetAcceptButtonByQuestState(0);
        }
    }

    /// <summary>
    /// A request is sent only in state 2, the same state that enables the button.
    /// </summary>
    void OnAcceptReward()
    {
        if(currentActivity!=null && currentActivity.Response.QuestState == 2)
        {
            RequestFactory.GetQuestRequest((uint)QuestRequest.QuestType.ACCPET,TaskManager.TASK_Activity,currentActivity.Response.QuestID);
        }
    }

    /// <summary>
    /// State 0 hides the button. Any other state shows it, and setState gets true only for 2; for
    /// example, state 1 shows the button with setState(false).
    /// </summary>
    void SetAcceptButtonByQuestState(byte questState)
    {
        if(questState == 0)
        {
            Utils.SetActive(objReward.gameObject,false);
        }else
        {
            Utils.SetActive(objReward.gameObject,true);
            objReward.setState(questState == 2);
        }
    }
    WonderfulActivityItemScript AddActivityByTask(QuestResponse response)
    {
        WonderfulActivityItemScript wai = Utils.getInst (grid.gameObject,prfabs).GetComponent<WonderfulActivityItemScript>();
        // The name is the count before adding, so the first three entries are named "0", "1" and
        // "2".
        wai.gameObject.name = Convert.ToString(activityList.Count);
        wai.mView = this;
        wai.Response = response;
        // Only an entry added to an empty list is marked first.
        wai.IsFirst = activityList.Count==0; 
        activityList.Add(wai);
        return wai;
    }

    void Clear()
    {
        // Does nothing when the list has not been created yet.
        if(activityList!=null)
        {
            foreach(WonderfulActivityItemScript wai in activityList)
            {
                GameObject.DestroyImmediate(wai.gameObject);
            }
            activityList.Clear();
            grid.Reposition();
        }
    }

    protected override void _OnDestroy()
    {
        // Clears the activity navigation index set in _OnStart.
        TaskManager.instance.navipaneIndex = 0;
        base._OnDestroy();
    }

}

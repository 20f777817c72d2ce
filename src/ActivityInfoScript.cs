/*
 * Drives the main function bar and the current-quest panel. On start it fills one button per
 * function of functionType, in list order. Slot 1 is reserved for the awards button and slot 6 for
 * the "last function" pushed by FunctionManager. While enabled, it registers as FunctionManager's
 * last-function updater, when it is the main bar, and as a TaskManager listener. Task-notify
 * updates arrive through UpdateItem and are shown by Init, which labels the quest and switches the
 * accept button on when the quest is deliverable. The task and accept buttons use that stored
 * quest response.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.think.messages;
using com.think.data.function;
using com.think.data.cache.task;
using com.think.manager.guide;

public class ActivityInfoScript : ComponentViewer, ITaskUpdater, ILastFunctionUpdater, com.think.data.cache.IUpdater
{
    public bool IsMainFunctionButton = true;
    public byte functionType = 1;
    /// <summary>
    /// Points at the most recently started instance; Start overwrites it.
    /// </summary>
    public static ActivityInfoScript activityRoot;
    public UIButtonEventScript[] buttons;
    public GameObject prefabAwards;
    private AwardsViewScript awards;
    public UILabel labelTaskName;
    public UILabel labelTaskState;
    public UISprite spriteIcon;
    public GameObject acceptTaskButton;
    public FunctionNotify[] notifies;
    private QuestNotifyResponse resp;

    void Start()
    {
        activityRoot = this;
        _OnStart();
    }

    protected virtual void _OnStart()
    {
        List<FunctionItem> items = FunctionManager.instance.getFunctions(functionType);

        // 这里不再去管 那些功能是需要显示的，根据最新的 功能管理器的要求，每次都直接更新 基础功能的位置。
        int index = 0;
        foreach (FunctionItem item in items)
        {
            // Buttons are filled by position, so the array must have at least as many entries as
            // getFunctions returns.
            buttons[index].receiver = gameObject;
            buttons[index].keyEvent = item.Event;
            UISprite sprite = buttons[index].GetComponentInChildren<UISprite>();
            sprite.spriteName = Convert.ToString(item.Icon);
            FunctionNotify notify = buttons[index].GetComponent<FunctionNotify>();
            notify.FunctionId = item.Notify;

            index++;
        }

        resetAwardButton();

        OnReqiestFunctionManager();
    }

    private void OnReqiestFunctionManager()
    {
        if (IsMainFunctionButton)
        {
            // 将当前显示的位置 释放给  功能管理器
            FunctionManager.instance.LastFunctionUpdater = this;
        }
    }

    void OnEnable()
    {
        OnReqiestFunctionManager();
        TaskManager.instance.regist(this);
    }

    void OnDisable()
    {
        // Cleared even when IsMainFunctionButton is false, although registration only happens when
        // it is true.
        FunctionManager.instance.LastFunctionUpdater = null;
        TaskManager.instance.unregist(this);
    }

    private void updateLastFunc(FunctionItem lastFunc)
    {
        // Slot 6 is reserved for the last function. Its notify id is zeroed first, then replaced
        // with the new function's id.
        int index = 6;
        FunctionNotify notify = buttons[index].GetComponent<FunctionNotify>();
        if (notify)
        {
            notify.FunctionId = 0;
        }
        Utils.SetActive(buttons[index].gameObject, true);
        buttons[index].receiver = gameObject;
        buttons[index].keyEvent = lastFunc.Event;
        UISprite sprite = buttons[index].GetComponentInChildren<UISprite>();
        sprite.spriteName = Convert.ToString(lastFunc.Icon);
        notify = buttons[index].GetComponent<FunctionNotify>();
        notify.FunctionId = lastFunc.Notify;
    }



    private void judgeAward(GameObject button, int funcEvent)
    {
        if (funcEvent == 90001 && awards == null)
        {
            GameObject gobj = Utils.getInst(button, prefabAwards);
            awards = gobj.GetComponent<AwardsViewScript>();
            awards.mParnt = gameObject;
        }
    }


    public void AddAwardLight()
    {
        if (awards != null)
        {
            SceneManager.Instance.createHighLight(10086, awards.gameObject.transform.parent, 2, 0, 0.0f);
        }
    }

    public void CloseAwardLight()
    {
        SceneManager.Instance.closeHightLight(10086);
    }

    public void resetAwardButton()
    {
        // Slot 1 is the awards button. It is shown only while GameCache.awards has entries, and it
        // uses the first function of type 10.
        int index = 1;
        if (GameCache.awards != null && GameCache.awards.Count > 0)
        {
            Utils.SetActive(buttons[index].gameObject, true);
            FunctionItem item = FunctionManager.instance.getFunctions(10)[0];
            buttons[index].receiver = gameObject;
            buttons[index].keyEvent = item.Event;
            UISprite sprite = buttons[index].GetComponentInChildren<UISprite>();
            if (sprite != null)
            {
                sprite.spriteName = Convert.ToString(item.Icon);
            }
            FunctionNotify notify = buttons[index].GetComponent<FunctionNotify>();
            notify.FunctionId = item.Notify;

            // The awards view is created once and parented under the button; later calls reuse it.
            if (awards == null)
            {
                GameObject gobj = Utils.getInst(buttons[index].gameObject, prefabAwards);
                awards = gobj.GetComponent<AwardsViewScript>();
                awards.mParnt = gameObject;
            }
        }
        else 
        {
            Utils.SetActive(buttons[index].gameObject, false);
            if (awards != null)
            {
                Utils.SetActive(awards.gameObject, false);
                Destroy(awards.gameObject);
                // Removes the awards highlight created by AddAwardLight along with the view it was
                // attached to.
                SceneManager.Instance.closeHightLight(10086);
            }
        }
    }

    void OnFunction(int keyEvent) 
    {
        FunctionManager.instance.OnFunction(keyEvent);

        // Event 90001 also opens scene 60060 after FunctionManager has handled it.
        if (keyEvent == 90001)
        {
            SceneManager.Instance.loadScene<AwardsViewScript>(60060);
        }
    }

    public void UpdateLastFunction(FunctionItem item)
    {
        updateLastFunc(item);
    }

    public QuestNotifyResponse Response
    {
        set
        {
            resp = value;
            Init();
        }
    }

    private void Init()
    {
        labelTaskName.text = resp.QuestName;
        // QuestState 2 is deliverable. It hides the state label, shows the accept button and sets
        // notifies[1] to state 3; any other state shows "unfinished".
        labelTaskState.text = resp.QuestState == 2 ? "可交付" : "未完成";
        Utils.SetActive(labelTaskState.gameObject, !(resp.QuestState == 2));
        Utils.SetActive(acceptTaskButton, resp.QuestState == 2);
        // An icon id of 0 means no icon, so the sprite is hidden.
        if (resp.QuestIcon != 0)
        {
            Utils.SetActive(spriteIcon.gameObject, true); 
            spriteIcon.spriteName = Convert.ToString(resp.QuestIcon);
        }
        else
        {
            Utils.SetActive(spriteIcon.gameObject, false); 
        }

        if (resp.QuestState == 2)
        {                        
             notifies[1].SetState(3, 0, true);
        }        
    }

    protected override void InitSceneId()
    {
        base.InitSceneId();
        // Fixed notify ids for the two quest notifies; Init later drives notifies[1].
        notifies[0].FunctionId = 50102006;
        notifies[1].FunctionId = 50102007;
    }

    void OnPressTask()
    {
        if (resp != null)
        {
            // Stores the quest type under the id of the scene about to load, so that scene can
            // read it from the cache; any value already stored is overwritten.
            if (GameCache.SceneNavipaneIndexs.ContainsKey(60019))
            {
                GameCache.SceneNavipaneIndexs[60019] = resp.QuestType;
            }
            else
            {
                GameCache.SceneNavipaneIndexs.Add(60019, resp.QuestType);
            }

            SceneManager.Instance.loadScene(60019);
        }
    }

    void OnPressAcceptTask()
    {
        // Dereferences resp without a check, so a quest response must have been set before this
        // button is used.
        RequestFactory.GetQuestRequest((uint)QuestRequest.QuestType.ACCPET, resp.QuestType, resp.QuestID);

        // 接受 引导任务
        GuideManager.instance.setTask(resp.QuestID, 3);
    }


    public void UpdateItem(com.think.data.cache.IUpdateItem item, com.think.data.cache.UpdateType type)
    {
        // Reacts only to Update events for task-notify items; the whole list refresh is ignored.
        if (item != null && type == com.think.data.cache.UpdateType.Update && item.GetUpdateItemType() == com.think.data.cache.UpdateItemType.TaskNotify)
        {
            TaskNotifyItem tItem = item as TaskNotifyItem;
            this.Response = tItem.NotifyResponse;
        }
    }

    public void UpdateItemList(List<com.think.data.cache.IUpdateItem> items)
    {
        // do nothing.        
    }
}

/*
 * Drives the mining resource screen from a MiningMainResponse. Init fills the labels and one
 * button per mining spot, marks the spot the player owns and loads every cooldown into
 * CDTimeManager. UpdateItem, the ICDUpdater callback this viewer registers for, repaints the
 * player's two cooldown labels, updates each spot's Remain and passes timers on to an open
 * MineDetailViewer. Spot cooldowns are keyed by spot Id + 150, and the player's by user id with
 * type 1 or 2. A mining request of type 0 is re-sent every 10 seconds, and ClearCd drops the
 * timers on destroy.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.think.messages;
using com.think.data.cache.cd;
using com.think.data.cache.player;
using com.think.data.MixedRule;
using com.think.data.cache;

public class AdviserAltarResourceViewer : SceneViewer, PlayerPropertyUpdater, IUpdater, ICDUpdater
{

    /// <summary>
    /// Label slots by index: 0 steal count, 1 and 5 the player's two cooldowns, 2 and 3 today's
    /// money and items, 4 the token property, 6 base money per minute, 7 the scrolling rule text, 8
    /// the mine name.
    /// </summary>
    public UILabel[] labelInfo;
    public UISprite spriteReource;
    public ResourceFightLog fightLog;

    public Transform tranResources;
    public Transform tranSelfTip;

    /// <summary>
    /// Spot buttons in sorted order; the button with keyEvent k stands for MiningList[k - 1].
    /// </summary>
    private List<UIButtonEventScript> bResources;

    private MiningMainResponse response;

    /// <summary>
    /// Set while a detail view is open so cooldown updates reach it; MineDetailViewer.OnBack sets
    /// it back to null.
    /// </summary>
    public MineDetailViewer MineDetail { get; set; }

    private string ln = ":";

    protected override void _OnAwake()
    {
        base._OnAwake();
        Utils.SetActive(tranSelfTip.gameObject, false);
        int childCount = tranResources.childCount;
        bResources = new List<UIButtonEventScript>(childCount);
        for (int i = 0; i < childCount; i++)
        {
            UIButtonEventScript bev = tranResources.GetChild(i).GetComponent<UIButtonEventScript>();
            if (bev != null) {
                if (bev.labelButtonName == null) {
                    bev.labelButtonName = bev.GetComponentInChildren<UILabel>();
                }
                // Labels start empty; Init writes each spot's Signals into them.
                bev.labelButtonName.text = null;
                bResources.Add(bev);
            }
        }
        // Sorted with Utils.SortByNameTrans before numbering, so keys follow that order rather
        // than the child order.
        bResources.Sort(Utils.SortByNameTrans);
        for (int i = 0; i < bResources.Count; i++) {
            bResources[i].keyEvent = i + 1;
        }

    }

    protected override void _OnEable()
    {
        // Registers for cooldown callbacks before base enabling; _OnDestroy unregisters.
        CDTimeManager.instance.regist(this);
        base._OnEable();
    }

    protected override void _OnStart()
    {
        base._OnStart();
        // Token changes arrive in UpdatePlayerProperty and show in labelInfo[4].
        PlayerManager.instance.Regist(Property.token,this,true);
        // Cancelling first keeps a second start from stacking another repeat; the request goes out
        // at once and then every 10 seconds.
        CancelInvoke("OnResetSendMsg");
        InvokeRepeating("OnResetSendMsg", 0,10);
        labelInfo[7].text = MixedRuleManager.instance.GetContentById(7);
        TweenPosition tween = labelInfo[7].gameObject.GetComponent<TweenPosition>();
        if (tween != null)
        {
            // Width of the text as drawn: relative size times scale.
            float width = labelInfo[7].relativeSize.x * labelInfo[7].transform.localScale.x;
            // The tween target is left of the start by the label's own width plus 600, e.g. from x
            // 0 with width 400 to x -1000.
            tween.to = new Vector3(labelInfo[7].transform.localPosition.x - width-600, labelInfo[7].transform.localPosition.y, labelInfo[7].transform.localPosition.z);
            tween.enabled = true;
        }
    }

    private void OnResetSendMsg() {
        RequestFactory.SendMiningRequest(0, 0, 0);
    }

    private void OnFunction(int keyEvent)
    {
        if (keyEvent == 1)
        {
            // Sends the same type 3 request that opening the fight log sends.
            RequestFactory.SendMiningRequest(3, 0, 0);
        }
        else if (keyEvent == 2)
        {
            fightLog.IsOpen = true;
        }
        else if (keyEvent == 3)
        {
        }
    }

    protected override void _OnDestroy()
    {
        ClearCd();
        CDTimeManager.instance.unregist(this);
        PlayerManager.instance.Unregist(Property.token, this);
        CancelInvoke("OnResetSendMsg");
        base._OnDestroy();
    }

    private void OnSelection(int keyEvent)
    {
        if (response != null && keyEvent <= response.MiningList.Count) {
            // Buttons are numbered from 1, the list from 0; a button with no matching list entry
            // does nothing.
            int index = keyEvent - 1;
            MiningResponse mResponse = response.MiningList[index];
            MineDetail = global::SceneManager.Instance.loadScene<MineDetailViewer>(60637);
            // Response is set first because its setter runs the detail's Init; IsActiveTime must
            // be set before SetCanFight1 and SetCanFight2, which read it.
            MineDetail.Response = mResponse;
            MineDetail.IsActiveTime = response.InTime == 1;

            // A zero cooldown means the action is allowed.
            MineDetail.SetCanFight1(response.Cd1 == 0);
            MineDetail.SetCanFight2(response.Cd2 == 0);

            // The detail's Init resets its timer to 00:00, so the spot's current cooldown is
            // copied in; e.g. spot Id 3 uses key 153.
            CDTimeResponse cdTimeResponse = CDTimeManager.instance.GetCDTimeResonseById(mResponse.Id + 150, 0);
            if (cdTimeResponse != null)
            {
                GetCdTime(cdTimeResponse.CdTime, cdTimeResponse.Color, MineDetail.labelInfo[1]);
            }
        }
    }

    /// <summary>
    /// Setting the main data repaints the whole screen through Init.
    /// </summary>
    public MiningMainResponse Response {
        set {
            response = value;
            Init();
        }
    }
    /// <summary>
    /// Needs Response to have been set first; the loop does not stop at a match, so every entry
    /// with that Id is replaced.
    /// </summary>
    public MiningResponse MResponse
    {
        set {
            MiningResponse response = value;
            // Replaces the cached entry with the same Id and reloads its cooldown from the new
            // entry's Remain.
            int i = 0, maxI = this.response.MiningList.Count;
            for (; i < maxI; i++)
            {
                MiningResponse item = this.response.MiningList[i];
                if (item.Id == response.Id)
                {
                    this.response.MiningList[i] = response;
                    SetCdTime(response.Id + 150, response.Remain);
                }
            }
        }
    }

    /// <summary>
    /// Logs arriving while the fight log panel is closed are dropped.
    /// </summary>
    public MiningLogsResponse LogResponse {
        set {
            if (fightLog.IsOpen)
            {
                fightLog.Response = value;
            }
        }
    }
    
    private void Init() {
        labelInfo[0].text = response.Steal_count.ToString();
        labelInfo[2].text = response.Today_money.ToString();
        labelInfo[3].text = response.Today_item.ToString();
        labelInfo[6].text = response.Base_money + "/分";
        labelInfo[8].text = TextManager.kuangname[response.Image];
        // The sprite name is Image plus 21041 as text, e.g. Image 2 gives "21043".
        spriteReource.spriteName = (response.Image + 21041).ToString();
        
        // Only the first min(spots, buttons) spots get a button text and a cooldown; extra spots
        // or extra buttons are left untouched.
        int count = bResources.Count;
        int r_count = response.MiningList.Count;

        bool ownsSpot = false;
        for (int i = 0, j = 0; i < r_count && j < count; i++, j++)
        {
            MiningResponse mResponse = response.MiningList[i];
            bResources[i].labelButtonName.text = mResponse.Signals;

            SetCdTime(mResponse.Id + 150, mResponse.Remain);
            // The self marker is moved onto the owned spot's button; if several spots match, the
            // last one keeps it.
            if (mResponse.Owner_id == GameCache.playerUserid)
            {
                tranSelfTip.parent = bResources[i].transform;
                tranSelfTip.localPosition = Vector3.zero;
                ownsSpot = true;
            }
        }
        // Hidden when the player owns none of the listed spots.
        Utils.SetActive(tranSelfTip.gameObject, ownsSpot);
        // The player's two cooldowns share the user id and differ by type, 1 and 2, which
        // UpdateItem uses to pick the label.
        SetCdTime(GameCache.playerUserid, response.Cd1, 1);

        SetCdTime(GameCache.playerUserid, response.Cd2, 2);
    }

    /// <summary>
    /// Reuses the manager's entry for this id and type, or makes a new one with State 1, then
    /// overwrites its time and type and hands it back to the manager.
    /// </summary>
    private void SetCdTime(int cdId, int cdTime,byte cdType = 0) {
        CDTimeResponse cdTimeResponse = CDTimeManager.instance.GetCDTimeResonseById(cdId, cdType);
        if (cdTimeResponse == null) {
            cdTimeResponse = new CDTimeResponse();
            cdTimeResponse.Id = cdId;
            cdTimeResponse.State = 1;
        }
        cdTimeResponse.CdTime = cdTime;
        cdTimeResponse.Type = cdType;
        CDTimeManager.instance.UpdateCDTimeResponse(cdTimeResponse);
    }

    private void GetCdTime(int timeData, byte colorType, UILabel label)
    {
        // The value is in seconds, split into digits: 600 per ten minutes, 60 per minute, 10 per ten
        // seconds.
        int minuteTens = timeData / 600;
        int minuteUnits = (timeData % 600) / 60;
        int secondTens = (timeData % 60) / 10;
        int secondUnits = timeData % 10;
        // Shown as two minute digits, a colon, then two second digits; e.g. 754 shows "12:34".
        label.text = minuteTens.ToString() + minuteUnits + ln + secondTens.ToString() + secondUnits;
        // Red while time remains, green at zero or below; from 6000 seconds the minute part gets
        // three digits, e.g. 6000 shows 100:00.
        label.color = timeData > 0 ? Color.red : Color.green;
    }

    /// <summary>
    /// Removes the player's timer by user id and each spot's by Id + 150, with no type given; spot
    /// timers are found only while response still holds the spots.
    /// </summary>
    private void ClearCd() { 
        //清除自己的CD
        CDTimeManager.instance.RemoveCDTimeById(GameCache.playerUserid);
        //清除其它人的CD
        if (response != null) {
            for (int i = 0, maxI = response.MiningList.Count; i < maxI; i++) {
                CDTimeManager.instance.RemoveCDTimeById(response.MiningList[i].Id + 150);
            }
        }
    }

    #region 更新数据
    public void UpdateItem(IUpdateItem item, UpdateType type)
    {
        if (item.GetUpdateItemType() == UpdateItemType.CDTime)
        {
            // This local shadows the field; this.response below is the mining data.
            CDTimeResponse response = (item as CDTimeItem).Response;
            // Player cooldowns: type 1 feeds labelInfo[1] and the detail's first button, type 2
            // feeds labelInfo[5] and its second.
            if (response.Id == GameCache.playerUserid)
            {
                if (response.Type == 1)
                {
                    GetCdTime(response.CdTime, response.Color, labelInfo[1]);
                    if (MineDetail != null)
                    {
                        MineDetail.SetCanFight1(response.CdTime == 0);
                    }
                }
                else if(response.Type == 2)
                {
                    GetCdTime(response.CdTime, response.Color, labelInfo[5]);
                    if (MineDetail != null)
                    {
                        MineDetail.SetCanFight2(response.CdTime == 0);
                    }
                }
            }
            else if (this.response != null) {
                int i = 0, maxI = this.response.MiningList.Count;
                for (; i < maxI; i++)
                {
                    MiningResponse spot = this.response.MiningList[i];
                    // Spot timers are matched back by Id + 150; an expired one also loses its
                    // owner name.
                    if (spot.Id + 150 == response.Id)
                    {
                        spot.Remain = response.CdTime;
						if(spot.Remain <=0)
						{
							spot.Owner_name = string.Empty;
						}
                    }
                }
                // Only the detail view of the spot whose timer changed gets its timer label
                // repainted.
                if (MineDetail != null && response.Id == MineDetail.Response.Id + 150)
                {
                    GetCdTime(response.CdTime, response.Color, MineDetail.labelInfo[1]);
                }
            }
        }
    }

    public void UpdateItemList(List<IUpdateItem> items)
    {
    }

    public void UpdatePlayerProperty(Property p, object value)
    {
        if (p == Property.token)
        {
            labelInfo[4].text = value.ToString();
        }
    }
    #endregion

}

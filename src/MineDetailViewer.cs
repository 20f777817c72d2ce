/*
 * Detail view for one mining spot. AdviserAltarResourceViewer.OnSelection opens it and sets
 * Response, IsActiveTime and then the two can-fight flags. Init fills the labels and picks the
 * visible buttons by owner: nobody, the player, or someone else. OnFight sends an occupy request;
 * OnFight2 opens a MoraItem mini-game whose callback sends the result. OnBack clears the resource
 * viewer's reference to this view before closing.
 */
using System;
using com.think.messages;
using UnityEngine;
using com.think.data.prefab;
using com.think.data.cache;

public class MineDetailViewer : SceneViewer
{
    public UILabel[] labelInfo;
    public UISprite spriteIcon;

    public UIButtonEventScript[] buttonEvent; //占领，摸金 按钮
    public UILabel labelMoraTip;

    public Transform tranMineDetail;

    private MiningResponse response;
    private MoraItem mItem;

    /// <summary>
    /// Both start as allowed until SetCanFight1 and SetCanFight2 are called.
    /// </summary>
    private bool isCanfight1 = true;
    private bool isCanfight2 = true;

    public MiningResponse Response {
        get { return response; }
        set { response = value; Init(); }
    }

    public bool IsActiveTime { get; set;}

    private void Init() {

        labelInfo[0].text = response.Owner_name;
        // Reset here; the opener copies the spot's running cooldown in afterwards.
        labelInfo[1].text = "00:00";
        labelInfo[1].color = Color.green;
        labelInfo[2].text = response.Base_money + "/分";
        labelInfo[3].text = response.Prob + "%";
        labelInfo[4].text = response.Name;
        spriteIcon.spriteName = (response.Quality + 21041).ToString();
        // Owner id 0 means unowned: only the first button shows, as occupy; on the player's own
        // spot no buttons show; on someone else's spot both show.
        if (response.Owner_id == 0)
        {
            Utils.SetActive(buttonEvent[1].gameObject, false);
            buttonEvent[0].labelButtonName.text = "占领";
        }
        else if (response.Owner_id == GameCache.playerUserid)
        {
            Utils.SetActive(buttonEvent[0].gameObject, false);
            Utils.SetActive(buttonEvent[1].gameObject, false);
        }
        else
        {
            Utils.SetActive(buttonEvent[1].gameObject, true);
            buttonEvent[0].labelButtonName.text = "占矿";
            buttonEvent[1].labelButtonName.text = "侦查";
        }
    }

    public void SetCanFight1(bool isCanfight1)
    {
        this.isCanfight1 = isCanfight1;
        // An unowned spot can be occupied even during the cooldown, but, as OnFight checks, only
        // in the event time.
        if ((isCanfight1 || response.Owner_id == 0) && IsActiveTime)
        {
            buttonEvent[0].setState(true);
        }
        else
        {
            buttonEvent[0].setState(false);
        }
    }

    public void SetCanFight2(bool isCanfight2)
    {
        this.isCanfight2 = isCanfight2;
        // Scouting needs both the event time and no cooldown; the unowned exception of
        // SetCanFight1 does not apply.
        if (isCanfight2 && IsActiveTime)
        {
            buttonEvent[1].setState(true);
        }
        else
        {
            buttonEvent[1].setState(false);
        }
    }

    private void OnFight() {
        if (IsActiveTime)
        {
            if (isCanfight1 || response.Owner_id == 0)
            {
                // The type 1 request carries the spot Id; the view closes right after.
                RequestFactory.SendMiningRequest(1, 0, response.Id);
                
                OnBack();
            }
            else {
                global::SceneManager.Instance.AddTips("占矿冷却中！！");
            }
        }
        else
        {
            global::SceneManager.Instance.AddTips("现在不在活动时间内！！");
        }
    }

    private void OnFight2() {

        if (IsActiveTime)
        {
            if (isCanfight2)
            {
                // Without the MoraItem prefab nothing happens.
                UnityEngine.Object prefab = PrefabComponentManager.instance.GetPrefabComponent(Param.MoraItem);
                if (prefab != null)
                {
                    // The mini-game is built under this view and limited to one success, and the
                    // detail panel is hidden while it runs.
                    mItem = Utils.getInst(gameObject, prefab).GetComponent<MoraItem>();
                    if (mItem != null)
                    {
                        mItem.ECallBack = MoraCallBack;
                        mItem.isResetByDraw = false;
                        mItem.maxSussNum = 1;
                    }
                    Utils.SetActive(tranMineDetail.gameObject, false);
                    Utils.SetActive(labelMoraTip.gameObject, true);
                }
            }
            else
            {
                global::SceneManager.Instance.AddTips("侦查冷却中！！");
            }
        }
        else
        {
            global::SceneManager.Instance.AddTips("现在不在活动时间内！！");
        }
    }

    private void MoraCallBack(int eventType) {
        Utils.SetActive(mItem.gameObject, false);
        GameObject.Destroy(mItem.gameObject);

        mItem = null;
        // The mini-game result goes out as the event byte of a type 2 request for this spot, then
        // the view closes.
        RequestFactory.SendMiningRequest(2, (byte)eventType, response.Id);
        OnBack();
    }

    public override void OnBack()
    {
        // Clearing MineDetail stops cooldown updates from reaching this closing view.
        AdviserAltarResourceViewer screenMap = global::SceneManager.Instance.getSceneViewer<AdviserAltarResourceViewer>(60636);
        if (screenMap != null)
        {
            screenMap.MineDetail = null;
        }
        base.OnBack();
    }
}

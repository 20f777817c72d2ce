/*
 * Shows cooldown timers. CDListItemViewScript renders one timer row and sends the request behind
 * its button. CDListItemViewer is a single row that listens to CDTimeManager and keeps only the
 * timer whose Type equals cdType. CDListViewScript listens to the same manager and keeps a
 * scrollable grid of rows: a full list update rebuilds every row, and Add, Update and Remove
 * events change single rows matched by Id. After each Add, Remove or rebuild, the background
 * sprite is resized to the row count, capped at maxCanShowCDNum.
 */
using UnityEngine;
using System.Collections.Generic;
using com.think.messages;
using com.think.io;
/// <summary>
/// 组件
/// </summary>
public class CDListItemViewScript : MonoBehaviour
{
    public UILabel labelTime;
    public UILabel labelType;
    public UISprite buttonIcon;
    public UIButtonEventScript button;
    public TweenColor tweenColor;

    private CDTimeResponse response;
    /// <summary>
    /// Remaining seconds; set from the response and later by SetDuration.
    /// </summary>
    private float duration;


    public CDTimeResponse Response
    {
        get { return response; }
        set
        {
            response = value;
            duration = response.CdTime;
            // The button shows when State is 2 or a cooldown is still running; otherwise it is
            // hidden.
            Utils.SetActive(this.button.gameObject, response.State == 2 || response.CdTime > 0);
            if (labelType)
            {
                labelType.text = response.Name;
            }

            // A running cooldown shows as a duration string; at zero the response's Desc text
            // replaces it.
            labelTime.text = response.CdTime > 0 ? Utils.GetDurationTimeString(response.CdTime) : response.Desc;
            buttonIcon.spriteName = response.State == 2 ? "10034" : "10033";
            labelTime.color = Color_.GetCdColor(response.Color);
        }
    }

    public void SetDuration(float duration_)
    {
        duration = duration_;
        // At zero or below, the row falls back to Desc and the colour for index 0, the same as a
        // finished response.
        if (duration_ > 0)
        {
            labelTime.text = Utils.GetDurationTimeString((int)duration);
        }
        else
        {
            labelTime.text = response.Desc;
            labelTime.color = Color_.GetCdColor(0);
        }
    }

    public void SetTipsByColor(float durationTime)
    {
        // A tween already running is not restarted, so repeated calls within durationTime add no
        // extra Invoke.
        if (!tweenColor.enabled)
        {
            tweenColor.Play(true);
            Invoke("CloseTipByColor", durationTime);
        }
    }

    private void CloseTipByColor()
    {
        tweenColor.enabled = false;
    }


    #region 领取cd事件
    private void resetCdTime()
    {
        response.CdTime = 0;
        response.IsCanUse = true;
    }

    private void SendResetCDRequest()
    {
        RequestWrapper request;
        RequestHelper.GetCDTimeRequest(out request, 2, response.Id);
        QueueCache.instance.sendRequest(request, true);
    }                                               

    #endregion

    void OnDisableCD()
    {
        RequestWrapper request;        
        // Request byte is 1 when State is 2 and 0 otherwise, sent with this timer's Id.
        RequestHelper.GetCDTimeRequest(out request, (byte)(response.State == 2 ? 1 : 0), response.Id);
        QueueCache.instance.sendRequest(request, true);
    }
}


/// <summary>
/// cd 事件通知
/// </summary>
public class CDListItemViewer : CDListItemViewScript, com.think.data.cache.IUpdater, com.think.data.cache.cd.ICDUpdater
{
    /// <summary>
    /// Only CDTime updates whose response Type equals this value are shown.
    /// </summary>
    public byte cdType;

    void OnEnable()
    {
        com.think.data.cache.cd.CDTimeManager.instance.regist(this);
    }

    void OnDisable()
    {
        com.think.data.cache.cd.CDTimeManager.instance.unregist(this);
    }

    public void UpdateItem(com.think.data.cache.IUpdateItem item, com.think.data.cache.UpdateType type)
    {
        // Add, Update and Remove are all treated the same: any matching timer replaces the shown
        // response.
        if (item.GetUpdateItemType() == com.think.data.cache.UpdateItemType.CDTime)
        {
            CDTimeResponse response = (item as com.think.data.cache.cd.CDTimeItem).Response;
            if (response.Type == cdType)
            {
                this.Response = response;
            }
        }
    }

    public void UpdateItemList(System.Collections.Generic.List<com.think.data.cache.IUpdateItem> items)
    {
        foreach (com.think.data.cache.IUpdateItem item in items)
        {
            if (item.GetUpdateItemType() == com.think.data.cache.UpdateItemType.CDTime)
            {
                com.think.data.cache.cd.CDTimeItem cdTime = item as com.think.data.cache.cd.CDTimeItem;
                // Takes the first matching timer in the list and ignores the rest.
                if (cdTime.Response.Type == cdType)
                {
                    this.Response = cdTime.Response;
                    break;
                }
            }
        }
    }
}

/// <summary>
/// Rows live in cdList and are children of the grid. The list is null until the first Add or full
/// update.
/// </summary>
public class CDListViewScript : MonoBehaviour,com.think.data.cache.IUpdater
{
    private List<CDListItemViewScript> cdList;
    /// <summary>
    /// True while checkObj is hidden; OnRation flips it.
    /// </summary>
    private bool isHide = true;
    public GameObject listItem;
    public GameObject checkObj;
    public GameObject btnObj;
    public UISprite spriteCDListBackground;

    /// <summary>
    /// Allowed timer types; null accepts every type (see isValidCd).
    /// </summary>
    public byte[] cdType;
    private bool InitCdList = true;

    public byte maxCanShowCDNum { get; set; }

    void OnEnable()
    {
        // Reset to 5 on every enable, so a value set earlier is lost.
        maxCanShowCDNum = 5;
        com.think.data.cache.cd.CDTimeManager.instance.regist(this);
    }

    void OnDisable()
    {
        com.think.data.cache.cd.CDTimeManager.instance.unregist(this);
    }

    private void Clear()
    {
        if (cdList != null)
        {
            foreach (CDListItemViewScript item in cdList)
            {
                Utils.SetActive(item.gameObject, false);
                // Rows are hidden before Destroy, since Destroy only takes effect at the end of
                // the frame.
                Destroy(item.gameObject);
            }
            cdList.Clear();
            cdList = null;
        }
    }

    public List<CDListItemViewScript> CDList { get { return cdList; } }

    public void UpdateItem(com.think.data.cache.IUpdateItem item, com.think.data.cache.UpdateType type)
    {
        if (item.GetUpdateItemType() == com.think.data.cache.UpdateItemType.CDTime)
        {
            CDTimeResponse response = (item as com.think.data.cache.cd.CDTimeItem).Response;
            if (type == com.think.data.cache.UpdateType.Update)
            {
                if (cdList != null)
                {
                    foreach (CDListItemViewScript component in cdList)
                    {
                        // Rows are matched by response Id; only the first match is updated.
                        if (component.Response.Id == response.Id)
                        {
                            component.Response = response;
                            break;
                        }
                    }
                }
            }
            else if (type == com.think.data.cache.UpdateType.Add)
            {
                if (isValidCd(response))
                {
                    UIDraggablePanel panel = GetComponentInChildren<UIPanel>().GetComponentInChildren<UIDraggablePanel>();
                    // The list is created lazily, because Clear sets it to null.
                    if (cdList == null)
                    {
                        cdList = new List<CDListItemViewScript>();
                    }

                    UIGrid grid = GetComponentInChildren<UIGrid>();
                    GameObject gobj = Utils.getInst(grid.gameObject, listItem);
                    UIDragPanelContents contens = gobj.GetComponentInChildren<UIDragPanelContents>();
                    contens.draggablePanel = panel;

                    grid.Reposition();

                    UIButtonEventScript button = gobj.GetComponentInChildren<UIButtonEventScript>();
                    button.receiver = gobj;
                    CDListItemViewScript component = gobj.GetComponentInChildren<CDListItemViewScript>();
                    component.Response = response;
                    cdList.Add(component);
                }

                // Runs even when the timer was filtered out, which leaves the background
                // unchanged.
                OnSetCdListBackreoundScale();
            }
            else if (type == com.think.data.cache.UpdateType.Remove)
            {
                if (cdList != null)
                {
                    foreach (CDListItemViewScript component in cdList)
                    {
                        if (component.Response.Id == response.Id)
                        {
                            Utils.SetActive(component.gameObject, false);
                            Destroy(component.gameObject);
                            GetComponentInChildren<UIGrid>().Reposition();
                            // The break right after Remove is required; continuing a foreach over
                            // a list that was just changed throws.
                            cdList.Remove(component);
                            break;
                        }
                    }
                }

                OnSetCdListBackreoundScale();
            }
        }
    }

    public void UpdateItemList(List<com.think.data.cache.IUpdateItem> items)
    {

            // A null or empty list returns before Clear, so the existing rows stay.
            if (items == null || items.Count == 0)
            {
                return;
            }

            Clear();
            UIDraggablePanel panel = GetComponentInChildren<UIPanel>().GetComponentInChildren<UIDraggablePanel>();
            cdList = new List<CDListItemViewScript>();

            UIGrid grid = GetComponentInChildren<UIGrid>();

            foreach (com.think.data.cache.IUpdateItem item in items)
            {
                if (item.GetUpdateItemType() == com.think.data.cache.UpdateItemType.CDTime)
                {
                    com.think.data.cache.cd.CDTimeItem cdTime = item as com.think.data.cache.cd.CDTimeItem;
                    // Only timers flagged for the list and passing the type filter get a row.
                    if (cdTime.IsInCdList)
                    {
                        CDTimeResponse response = cdTime.Response;
                        if (isValidCd(response))
                        {
                            GameObject gobj = Utils.getInst(grid.gameObject, listItem);
                            UIDragPanelContents contens = gobj.GetComponentInChildren<UIDragPanelContents>();
                            contens.draggablePanel = panel;
                            UIButtonEventScript button = gobj.GetComponentInChildren<UIButtonEventScript>();
                            button.receiver = gobj;
                            CDListItemViewScript component = gobj.GetComponentInChildren<CDListItemViewScript>();
                            component.Response = response;
                            cdList.Add(component);
                        }
                    }

                }
            }

            grid.Reposition();
            OnSetCdListBackreoundScale();

            if (InitCdList)
            {
                InitCdList = true;
                // Pulls the scroll panel, the grid's parent, back within its bounds after the rows
                // were rebuilt.
                grid.gameObject.transform.parent.gameObject.GetComponent<UIDraggablePanel>().RestrictWithinBounds(true);
            }
    }

    private void OnSetCdListBackreoundScale()
    {
        Utils.SetActive(spriteCDListBackground.gameObject, true);
        int count = cdList != null ? cdList.Count : 0;
        Vector3 scale = spriteCDListBackground.transform.localScale;
        // Height is 10 plus 90 per row, capped at maxCanShowCDNum rows: 3 rows give 280, and 7
        // rows with a cap of 5 give 460.
        scale.y = 10 + 90 * (count < maxCanShowCDNum ? count : maxCanShowCDNum);
        spriteCDListBackground.transform.localScale = scale;

        Vector3 position = spriteCDListBackground.transform.localPosition;
        // Centre y is 275 minus half the height, so centre plus half height stays at 275: a height
        // of 280 gives y = 135.
        position.y = 275f - ( spriteCDListBackground.transform.localScale.y / 2);
        spriteCDListBackground.transform.localPosition = position;
    }


    private bool isValidCd(CDTimeResponse response)
    {
        bool ret = true;
        // With a filter array, a timer passes only when its Type is listed; an empty array rejects
        // everything.
        if (cdType != null)
        {
            ret = false;
            foreach (byte j in cdType)
            {
                if (response.Type == j)
                {
                    ret = true;
                    break;
                }
            }
        }

        return ret;
    }

    void OnRation()
    {
        if (isHide)
        {
            // The arrow button turns 180° on every toggle, so two taps return it to its start.
            btnObj.transform.Rotate(0f, 180f, 0f);
            Utils.SetActive(checkObj, true);
        }
        else
        {
            btnObj.transform.Rotate(0f, 180f, 0f);
            UICheckbox checkScript = checkObj.GetComponentInChildren<UICheckbox>();
            Utils.SetActive(checkObj, false);
            // Hiding also unchecks the checkbox, so it starts cleared the next time it is shown.
            checkScript.isChecked = false;
        }

        isHide = !isHide;
    }
}

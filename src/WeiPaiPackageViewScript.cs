/*
 * Runs the ordnance screen, with a general's equipped body slots and the bag slots, and keeps item
 * views in sync with server responses. _OnStart collects and orders the cell scripts and requests
 * the bag contents. Responses arrive through the Response setter, AddOrdnanceBagResponse and the
 * delete handlers, which place or remove item views in cells. An occupied cell's BoxCollider is
 * disabled and an empty cell's is enabled. Drops and moves go back to the server through
 * RequestFactory, with IsFindType blocking a second item of the same attribute type on a general.
 */
using System;
using System.Collections.Generic;
using com.think.data.cache.player;
using com.think.data.prefab;
using com.think.data.rule;
using com.think.manager.dialog;
using com.think.messages;
using UnityEngine;
public class WeiPaiPackageViewScript : SceneViewer, PlayerPropertyUpdater
{
    public GeneralResponse CurrentGeneral { get; set; }

    public Transform tranBody;
    public Transform tranPackage;
    
    List<WeiPaiItemCellScript> itemsInBody;
    List<WeiPaiItemCellScript> itemsInPackage;
    public UISlider sliderGeneralExp;
    UnityEngine.Object prfabes;
    /// <summary>
    /// Ordnance lists per general id. OnActivateGeneral uses a cached list before asking the
    /// server.
    /// </summary>
    Dictionary<int, List<OrdnanceBagResponse>> generalOrdnanceList = new Dictionary<int, List<OrdnanceBagResponse>>();

    public UILabel labelName;
    public UILabel labelLv;
    public UILabel labelOrdnanceFragments;
    OrdnanceBagResponse currentOrdnanceBagResponse;

    public UILabel nextUnLockBodyOrdnance;
    public GameObject spriteZhuanShuEff;

    protected override void _OnStart()
    {
        base._OnStart();
        //如果退出未完成就在onstart提前退出给予提示                      
        if (MatrixViewScript.Exit)
        { MatrixViewScript.Instance.OnBack(); }


        itemsInBody = new List<WeiPaiItemCellScript>();
        int count = tranBody.childCount;
        for (int i = 0; i < count; i++)
        {
            WeiPaiItemCellScript wpics = tranBody.GetChild(i).GetComponent<WeiPaiItemCellScript>();
            if (wpics)
            {
                wpics.ParentViewer = this;
                itemsInBody.Add(wpics);
            }
        }

        // Cells are sorted by GameObject name with string.Compare, so list position becomes the
        // slot index that responses use. Names must sort lexically in slot order, for example
        // "Cell10" sorts before "Cell2".
        itemsInBody.Sort(SortByName);
   
        itemsInPackage = new List<WeiPaiItemCellScript>();
        count = tranPackage.childCount;
        for (int i = 0; i < count; i++)
        {
            WeiPaiItemCellScript wpics = tranPackage.GetChild(i).GetComponent<WeiPaiItemCellScript>();
            if (wpics)
            {
                wpics.ParentViewer = this;
                itemsInPackage.Add(wpics);
            }
        }
        itemsInPackage.Sort(SortByName);
        prfabes = PrefabComponentManager.instance.GetPrefabComponent(Param.WEIPAI_ITEM_PACKAGE);
        // Operation 0 with general id 0 asks for the bag contents. They arrive through the
        // Response setter.
        RequestFactory.SendPlayerOrdnanceBagRequest(0, 0);
    }


    public static int SortByName(WeiPaiItemCellScript a, WeiPaiItemCellScript b)
    { return string.Compare(a.name, b.name); }


    public PlayerOrdnanceBagResponse Response
    {
        get { return response; }
        set
        {
            response = value;
            UpdateAll();
        }
    }
    private PlayerOrdnanceBagResponse response;
    private void UpdateAll()
    {
        if (response.PlayerOrdnanceBag != null)
        {
            // Type 2 is a general's body. Its cells are cleared and those at or past Size are
            // locked, except exclusive cells. Example: with Size 4, cells 4 and up lock.
            if (response.Type == 2)
            {
                ClearBody();
                for (int i = 0; i < itemsInBody.Count; i++)
                {
                    WeiPaiItemCellScript wpics = itemsInBody[i].GetComponent<WeiPaiItemCellScript>();
                    if (wpics != null)
                        wpics.IsLock = i >= response.Size && !wpics.IsExclusive; //专属武将专职兵法没有解锁
                }
            }
            foreach (var ordnace in response.PlayerOrdnanceBag)
            {

                // Index is the slot position in the body or package list, so an index past the
                // list's end throws.
                GameObject cell = response.Type == 2 ? itemsInBody[ordnace.Index].gameObject : itemsInPackage[ordnace.Index].gameObject;
                GameObject inst = Utils.getInst(cell, prfabes);
                {
                    WeiPaiItemInfoScript wpiis = inst.GetComponentInChildren<WeiPaiItemInfoScript>();
                    wpiis.Response = ordnace;
                    wpiis.parentViewer = gameObject;

                    WeiPaiItemCellScript wcs = cell.GetComponent<WeiPaiItemCellScript>();
                    BoxCollider box = cell.GetComponent<BoxCollider>();
                    if (box)
                    {
                        box.enabled = true;
                    }                    
                    // The cell's collider ends up disabled, so the item view placed in it takes
                    // the drops.
                    cell.GetComponent<BoxCollider>().enabled = false;
                    // The cell and the item view point at each other. The delete methods clear the
                    // cell side.
                    wpiis.CellViewer = wcs;
                    wcs.DataViewer = wpiis;


                    //检测专属兵法
                    if (ordnace.Index == 8 && response.Type == 2)
                    {
                        Utils.SetActive(this.spriteZhuanShuEff, true);

                    }
                }
            }
        }
    }

    private void OnPressWeiPaiItem(OrdnanceBagResponse response)
    {
        // Items with no exclusive-general list open the normal detail scene. Exclusive items open
        // the exclusive view.
        if (response.OrdnanceDetail.Exclusive_general == null)
        {
            WeiPaiItemDetailScript wpids = SceneManager.loadScene<WeiPaiItemDetailScript>(60026);
            if (wpids)
            {
                wpids.Response = response;
            }
        }
        else
        {
            ExclusiveOrdnanceViewScript wpids = SceneManager.loadScene<ExclusiveOrdnanceViewScript>(60202);
            if (wpids)
            {
                wpids.SetOrdnanceBagResponse(response, true, true);
            }
        }
    }

    private void OnPressWeiPaiBodyItem(int index)
    {
    }
    public void DelPlayerOrdnanceResponse(DeletePlayerOrdnanceResponse resp)
    {
        WeiPaiItemCellScript wcs = resp.ContainerType == (int)CONTAINER_TYPE.BAG ? itemsInPackage[resp.Index] : itemsInBody[resp.Index];
        BoxCollider box = wcs.GetComponent<BoxCollider>();
        WeiPaiItemInfoScript wpiis = wcs.GetComponentInChildren<WeiPaiItemInfoScript>();
        // Removal happens only when the cell still shows the same instance, so a stale delete
        // leaves a newer item alone.
        if (wpiis != null && wpiis.Response.InstanceId == resp.InstanceId)
        {
            if (box)
            {
                box.enabled = true;
            }
            Utils.SetActive(wpiis.gameObject, false);
            Destroy(wpiis.gameObject);
            wcs.DataViewer = null;
        }
    }

    public void DelListPlayerOrdnanceResponse(ListDeletePlayerOrdnanceResponse response)
    {
        // Only bag deletions are applied. Entries in any other container are skipped, both at list
        // level and at entry level.
        if (response.ContainerType == (int)CONTAINER_TYPE.BAG)//删除类型为背包的情况下
        {
            foreach (var model in response.ListOrdnance)
            {
                if (model.ContainerType == (int)CONTAINER_TYPE.BAG)//删除类型为背包的情况下
                    DelPlayerOrdnanceResponse(model);
            }
        }
    }

    public void AddOrdnanceBagResponse(OrdnanceBagResponse ordnance)
    {
        GameObject cell = ordnance.ContainerType == (int)CONTAINER_TYPE.BAG ? itemsInPackage[ordnance.Index].gameObject : itemsInBody[ordnance.Index].gameObject;
        BoxCollider box = cell.GetComponent<BoxCollider>();
        if (box)
        {
            box.enabled = false;
        }
        // An existing view in the cell is reused and just given the new response. A new one is
        // created only for an empty cell.
        WeiPaiItemInfoScript wpiis = cell.GetComponentInChildren<WeiPaiItemInfoScript>();
        if (wpiis == null)
        {
            GameObject inst = Utils.getInst(ordnance.ContainerType == (int)CONTAINER_TYPE.BAG ? itemsInPackage[ordnance.Index].gameObject : itemsInBody[ordnance.Index].gameObject, prfabes);
            wpiis = inst.GetComponentInChildren<WeiPaiItemInfoScript>();
            wpiis.Response = ordnance;
            wpiis.parentViewer = gameObject;
            wpiis.CellViewer = cell.GetComponent<WeiPaiItemCellScript>();
            wpiis.CellViewer.DataViewer = wpiis;
        }
        else
        {
            wpiis.Response = ordnance;
        }
    }

    private void ClearPackage()
    {
        foreach (WeiPaiItemCellScript wpis in itemsInPackage)
        {
            DelWeiPaiByCell(wpis);
        }
    }

    /// <summary>
    /// 移除格子
    /// </summary>
    /// <param name="wpiis"></param>
    public void DelWeiPaiByItem(WeiPaiItemInfoScript wpiis)
    {
        // The cell is found from the item's own container and index, not from its current parent,
        // so this also works while the item is being dragged.
        WeiPaiItemCellScript wcs = wpiis.Response.ContainerType == (int)CONTAINER_TYPE.BAG ? itemsInPackage[wpiis.Response.Index] : itemsInBody[wpiis.Response.Index];
        BoxCollider box = wcs.GetComponent<BoxCollider>();
        if (box)
        {
            box.enabled = true;
        }
        Utils.SetActive(wpiis.gameObject, false);
        Destroy(wpiis.gameObject);
        wcs.DataViewer = null;
    }

    //删除某个格子里面的兵法
    public void DelWeiPaiByCell(WeiPaiItemCellScript wcis)
    {
        // Empties a cell. This also works on an already empty cell, whose collider is simply
        // enabled.
        WeiPaiItemInfoScript wpiis = wcis.GetComponentInChildren<WeiPaiItemInfoScript>();
        if (wpiis)
        {
            Utils.SetActive(wpiis.gameObject, false);
            Destroy(wpiis.gameObject);
            wcis.DataViewer = null;
        }
        BoxCollider box = wcis.GetComponent<BoxCollider>();
        if (box)
        {
            box.enabled = true;
        }
    }

    private void ClearBody()
    {
        foreach (WeiPaiItemCellScript wpis in itemsInBody)
        {
            DelWeiPaiByCell(wpis);
        }
    }

    private void Arrangement()
    {
        OnBack();
        SceneManager.Instance.loadScene(50111);
    }



    private void OnHeCheng()
    {
        DialogManager.instance.OpenDialog("自动吞噬背包里的所有命格", this.gameObject, "SendRequestHeCheng", null);
    }

    private void OnOrdnanceRequst(WeiPaiItemInfoScript wiis)
    {
        wiis.gameObject.transform.parent = itemsInPackage[wiis.Response.Index].transform;
        wiis.gameObject.transform.localScale = new Vector3(1, 1, 1);
        wiis.gameObject.transform.localPosition = new Vector3(0, 0, 0);      
    }

    void SendRequestHeCheng()
    {
        // Operation 6 with zero arguments is sent after the auto-consume dialog is confirmed.
        RequestFactory.SendPlayerOrdnanceRequest(6, 0, 0, 0, 0, false, 0, 0);
    }

    void OnDuiHua()
    {
        SceneManager.Instance.loadScene(60027);
    }

    void OnGeneralAttribute()
    {
        if (CurrentGeneral != null)
        {
            GeneralAttributeViewScript gavs = SceneManager.loadScene<GeneralAttributeViewScript>(60038);
            if (gavs)
            {
                gavs.Response = CurrentGeneral;
            }
        }
    }

    public WeiPaiItemCellScript getEmptyCellInGeneralBody()
    {
        foreach (WeiPaiItemCellScript wpis in itemsInBody)
        {
            if (!wpis.IsLock)
            {
                // Returns the first unlocked empty body cell in name order, skipping slot 8, or
                // null when none is free.
                if (wpis.DataViewer == null && wpis.index != 8)
                {
                    return wpis;
                }
            }
        }
        return null;
    }

    public WeiPaiItemCellScript getEmptyCellInPackage()
    {
        foreach (WeiPaiItemCellScript wpis in itemsInPackage)
        {
            if (wpis.DataViewer == null)
            {
                return wpis;
            }
        }
        return null;
    }
    public WeiPaiItemInfoScript getTopLevelItem()
    {
        WeiPaiItemCellScript topCell = null;
        short level = 0;
        foreach (WeiPaiItemCellScript wpcis in itemsInBody)
        {
            // The comparison is strictly greater, so ties keep the earliest cell and level-0 items
            // are never chosen. The result is null when no unlocked cell holds an item.
            if (!wpcis.IsLock && wpcis.DataViewer != null && wpcis.DataViewer.Response.OrdnanceDetail.Level > level)
            {
                topCell = wpcis;
                level = (short)wpcis.DataViewer.Response.OrdnanceDetail.Level;
            }
        }
        return topCell != null ? topCell.DataViewer : null;
    }
    /// <summary>
    /// Looks through body slots 0 to 7 for non-exclusive items that share an attribute key with
    /// response. Items with the same OrdnanceId as currentResponse (the item being replaced) are
    /// ignored. The last match is returned, or null.
    /// </summary>
    public OrdnanceBagResponse IsFindType(OrdnanceBagResponse response, OrdnanceBagResponse currentResponse)
    {
        OrdnanceBagResponse bag = null;
        for (int i = 0; i < itemsInBody.Count; i++)
        {
            if (itemsInBody[i].index < 8)
            {
                WeiPaiItemInfoScript wpiis = itemsInBody[i].GetComponentInChildren<WeiPaiItemInfoScript>();
                if (wpiis != null)
                {
                    if (!wpiis.Response.OrdnanceDetail.__isset.exclusive_general && FindOrdnanceByKey(response, wpiis.Response))
                    {
                        if (currentResponse == null)
                        {
                            bag = wpiis.Response;
                        }
                        else if (wpiis.Response.OrdnanceId != currentResponse.OrdnanceId)
                        {
                            bag = wpiis.Response;
                        }
                    }
                }
            }
        }
        return bag;
    }

    private bool FindOrdnanceByKey(OrdnanceBagResponse response, OrdnanceBagResponse other)
    {
        if (response != null && other != null)
        {
            // Equal OrdnanceIds count as no conflict, so an item never clashes with itself.
            if (response.OrdnanceId == other.OrdnanceId) { return false; }
            if (response.OrdnanceDetail.AttributeMap != null && other.OrdnanceDetail.AttributeMap != null)
            {
                foreach (var k in response.OrdnanceDetail.AttributeMap.Keys)
                {
                    foreach (var k2 in other.OrdnanceDetail.AttributeMap.Keys)
                    {
                        if (k == k2)
                        {
                            return true;
                        }
                    }
                }
            }
        }
        return false;
    }

    public void OnMoveOrdanceGeneral(WeiPaiItemInfoScript wpiis, WeiPaiItemCellScript wpics)
    {
        OrdnanceBagResponse bag = IsFindType(wpiis.Response, wpics.DataViewer == null ? null : wpics.DataViewer.Response);
        // An item with a non-null exclusive-general list skips the same-type check. Otherwise one
        // conflict sends the item back with a tip.
        if (bag == null || wpiis.Response.OrdnanceDetail.Exclusive_general != null)//专属武将不考虑属性问题
        {
            // Operation 2 moves the instance into the target cell's index on the current general.
            // CurrentGeneral must be set.
            RequestFactory.SendPlayerOrdnanceRequest(2, 0, wpiis.Response.InstanceId, (byte)wpics.index, 0, false, (int)CONTAINER_TYPE.GENERAL, CurrentGeneral.General_id);
        }
        else
        {
            SceneManager.Instance.AddTips("已经装备同类型兵法");
            wpiis.Back();
        }
    }
    public void OnMoveOrdanceGeneral_(WeiPaiItemInfoScript wpiis, WeiPaiItemCellScript wpics)
    {
        OrdnanceBagResponse bag = IsFindType(wpiis.Response, wpics.DataViewer == null ? null : wpics.DataViewer.Response);
        if (bag == null || wpiis.Response.OrdnanceDetail.Exclusive_general != null)
        {
            RequestFactory.SendPlayerOrdnanceRequest(2, 0, wpiis.Response.InstanceId, (byte)wpics.index, 0, false,(int)CONTAINER_TYPE.GENERAL, CurrentGeneral.General_id);
        }
        else
        {
            SceneManager.Instance.AddTips("已经装备同类型兵法");
            wpiis.Back();
        }
    }
    void OnActivateGeneral(GeneralResponse general)
    {
        // Unlocks every body cell except the last. Slot 8 is then locked when the general's type
        // is below the rule threshold, so the body needs at least nine cells.
        for (int i = 0; i < itemsInBody.Count - 1; i++)
        {
            WeiPaiItemCellScript wpcs = itemsInBody[i];
            if (wpcs != null)
            {
                wpcs.IsLock = false;
            }
        }

        itemsInBody[8].IsLock = general.General_type < RuleManager.instance.generalOrdnanceTrait;
        Utils.SetActive(spriteZhuanShuEff.gameObject, false);

        CurrentGeneral = general;
        // The float cast keeps this from being integer division. For example, 30 / 120.0 gives
        // 0.25 rather than 0.
        sliderGeneralExp.sliderValue = general.Exp / (float)general.UpgradeNeedExp;
        labelName.text = general.Name;
        labelName.color = Color_.GetTraitColor(general.General_type);
        labelLv.text = general.Level + "级";
        // The previous general's items are removed before the new ones are drawn or requested.
        ClearBody();
        if (generalOrdnanceList.ContainsKey(general.General_id))
        {
            foreach (OrdnanceBagResponse bag in generalOrdnanceList[general.General_id])
            {
                GameObject cell = itemsInBody[bag.Index].gameObject;
                GameObject inst = Utils.getInst(cell, prfabes);
                WeiPaiItemInfoScript wpiis = inst.GetComponentInChildren<WeiPaiItemInfoScript>();
                wpiis.Response = bag;


                if (bag.Index == 8)
                {
                    Utils.SetActive(spriteZhuanShuEff.gameObject, true);
                }
            }
        }
        else
        {
            // With no cached list, operation 2 asks for this general's body, which arrives through
            // the Response setter as type 2.
            RequestFactory.SendPlayerOrdnanceBagRequest(2, general.General_id);
        }
    }
    public void UpdatePlayerProperty(Property p, object value)
    {
        if (p == Property.ordnance_fragments)
        {
            labelOrdnanceFragments.text = Convert.ToString(value);
        }
    }

    /// <summary>
    /// The fragment count label is kept current through PlayerPropertyUpdater while the screen is
    /// enabled.
    /// </summary>
    protected override void _OnEable()
    {
        base._OnEable();
        PlayerManager.instance.Regist(Property.ordnance_fragments, this, true);
    }

    /// <summary>
    /// Removes the property listener added in _OnEable before the base teardown.
    /// </summary>
    protected override void _OnDisable()
    {
        PlayerManager.instance.Unregist(Property.ordnance_fragments, this);
        base._OnDisable();
    }


}

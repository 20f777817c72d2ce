/*
 * Runs an equipment refining screen. It shows either a general's package or the player's own,
 * lists the equipment entries in equipUpdate, and feeds the selected entry (currentBag) into
 * itemInfo's detail and refining data. currentGeneral decides which owner's package updates
 * UpdateItem accepts, and missing packages or material data are requested through RequestFactory.
 * Goods updates refresh one row and the material counts; when the selected item's ItemId changes,
 * the detail refresh waits 1.5 seconds behind a spawned effect.
 */
using UnityEngine;
using System.Collections.Generic;
using com.think.messages;
using com.think.data.cache.package;
using com.think.data.cache;
using com.think.data.cache.player;
using com.think.data.cache.task;

public class ProductionViewScript : SceneViewer, IUpdater, IPackageUpdater
{
    //洗练石
    private const int xilianshiID = 1408;

    //洗练材料提示
    [SerializeField]
    public ProductionItemInfoScript itemInfo;

    //洗练装备内容框
    [SerializeField]
    public IntensifyEquipUpdateScript equipUpdate;

    //洗练包裹
    [SerializeField]
    public GameObject packageItem;
    public UIGrid grid;

    private GeneralResponse currentGeneral;

    //提示：1个/10个/免费洗炼
    [SerializeField]
    public UILabel labelCostTip;
    //洗练单个装备信息
    private BagResponse currentBag = null;
    //特效
    private GameObject objProdunction = null;

    //复选框
    [SerializeField]
    public UICheckbox[] checkBox;
    [SerializeField]
    public GameObject[] lockBG;

    public GameObject parentEffect;
    public GameObject prefabEffect;

    private BagResponse tempProductionBag = null;

    protected override void _OnStart()
    {
        base._OnStart();
        // At start, requests the player's own package if it is not loaded yet, using the same
        // arguments as OnActivatePackage.
        if (PackageManager.instance.piPack == null || PackageManager.instance.piPack.Bags == null)
        {
            RequestFactory.GetPackageOperation(1, 0, 0, 0,-1);
        }
    }

    /// <summary>
    /// Counts only the player's own package (piPack), even while a general's package is on screen.
    /// </summary>
    public int GetItemNum(int itemId)
    {
        int num = 0;
        // It sums stacks of the same item across all slots and returns 0 if the bag is empty or
        // unloaded.
        if (PackageManager.instance.piPack != null && PackageManager.instance.piPack.Bags != null && PackageManager.instance.piPack.Bags.Count > 0)
        {
            foreach (GoodsItem goodsItem in PackageManager.instance.piPack.Bags)
            {
                if (goodsItem.Response.ItemId == itemId)
                {
                    num += goodsItem.Response.Nums;
                }
            }
        }
        return num;
    }

    #region General

    /// <summary>
    /// Selecting a general clears the current selection and detail. It then lists that general's
    /// cached package if its bags are loaded; otherwise it requests the package by General_id and
    /// leaves the list empty.
    /// </summary>
    private void OnActivateGeneral(GeneralResponse general)
    {
        currentGeneral = general;
        equipUpdate.Refresh(null);
        currentBag = null;
        itemInfo.ItemDetail = null;
        PackageItem generalPackage = PackageManager.instance.GetPackageItemByOwnerUserId(general.General_id);
        if (generalPackage != null && generalPackage.Bags != null)
        {
            UpdatePackage(generalPackage);
        }
        else
        {
            RequestFactory.GetPackageOperation(0, general.General_id,0,0,-1);
            itemInfo.ItemDetail = null;
        }
    }

    //同时激活武将的属性
    private void OnGeneralAttribute()
    {
        // Does nothing while the player's own package is shown, because currentGeneral is null
        // then.
        if (currentGeneral != null)
        {
            GeneralAttributeViewScript script = SceneManager.loadScene <GeneralAttributeViewScript>(60038);
            if (script)
            {
                script.Response = currentGeneral;
            }
        }
    }
    #endregion

    #region package

    private void OnActivatePackage()
    {
        // Clearing currentGeneral matters because UpdateItem only accepts a package update with
        // OwnerUserID 0 while currentGeneral is null. If piPack itself is null, nothing is
        // requested or listed.
        currentBag = null;
        currentGeneral = null;
        equipUpdate.Refresh(null);
        itemInfo.ItemDetail = null;
        if (PackageManager.instance.piPack != null)
        {
            if (PackageManager.instance.piPack.Bags == null || PackageManager.instance.piPack.Bags.Count == 0)
            {
                RequestFactory.GetPackageOperation(1, 0, 0, 0, -1);
            }
            else
            {
                UpdatePackage(PackageManager.instance.piPack);
            }
        }
    }
    #endregion

    //更新包裹中所有的东西
    private void UpdatePackage(PackageItem pi)
    {
        bool isSelected = false;
        List<BagResponse> list = new List<BagResponse>();
        if (pi != null && pi.Bags != null)
        {
            foreach (GoodsItem item in pi.Bags)
            {
                if (item.Response.Type == (byte)PackageitemType.PIT_EQUIP)
                {
                    list.Add(item.Response);
                }
                // This is checked for every entry, not only equipment. The entry matching
                // GameCache.upgradeItemId becomes the selection directly, bypassing OnSelectItem
                // so the refining state is kept; if several entries match, the last one wins.
                if (item.Response.ItemDetail.ItemId == GameCache.upgradeItemId)
                {
                    this.itemInfo.ItemDetail = item.Response.ItemDetail;
                    this.currentBag = item.Response;
                    isSelected = true;
                }
            }
            //若当前没有被选中的物品,自动选择第一件物品
            if (!isSelected)
            {
                if (pi.Bags.Count > 0)
                {
                    // Falls back to the first bag entry, which need not be equipment, and resets
                    // the refining state.
                    OnSelectItem(pi.Bags[0].Response, true);
                }
                else
                {
                    OnSelectItem(null);
                }
            }
        }
        equipUpdate.Refresh(list);
    }

    //选中了物品信息
    public void OnSelectItem(BagResponse bag)
    {
        //清除洗练相关的数据
        if (bag == null || (bag.ItemDetail != null && bag.ItemDetail.EquipWashBase != null && bag.ItemDetail.EquipWashBase.IsOpen == 0))
        {
            // Reached for a null bag or one whose EquipWashBase.IsOpen is 0; an entry without
            // ItemDetail or without a wash base goes to the next check instead.
            itemInfo.ResetPosXiLian();
            itemInfo.UnlockXiLian(false);
            itemInfo.ShowUnlockXiLian(false);
            itemInfo.ItemDetail = null;
        }
        else if (bag != null && itemInfo.ItemDetail != null && bag.InstanceID != itemInfo.ItemDetail.InstanceID)
        {
            // Picking another instance clears the old detail so it is not shown for the new
            // selection.
            itemInfo.ItemDetail = null;
        }
        currentBag = bag;
        if (currentBag != null)
        {
            ItemDetailResponse item = currentBag.ItemDetail;
            // Without material data, a synthesize request is sent for this instance and the detail
            // stays null for now; with material data, the detail and material counts are shown at
            // once.
            if (item.Material == null)
            {
                RequestFactory.GetEquipmentSynthesizeRequest(0, currentBag.InstanceID);
            }
            else
            {
                itemInfo.ItemDetail = item;
                itemInfo.UpdateMaterialNum();
            }
            if (itemInfo != null)
            {
                itemInfo.ItemDetailXiLianResponse = item;
            }
        }
        UpdateCostTip();
    }

    //选中物品信息
    public void OnSelectItem(BagResponse bag, bool m_reset)
    {
        //清除洗练相关的数据
        if (m_reset)
        {
            // Resets before OnSelectItem runs; passing false, as UpdateProductionItemInfo does,
            // keeps the refining state for items that are open.
            itemInfo.ResetPosXiLian();
            itemInfo.UnlockXiLian(false);
            itemInfo.ShowUnlockXiLian(false);
        }
        OnSelectItem(bag);
    }

    //选中某个物品
    public void OnXiLianItem(BagResponse m_response)
    {
        // Changes the selection and refreshes only that row, leaving itemInfo.ItemDetail and the
        // cost tip as they were.
        currentBag = m_response;
        if (currentBag != null)
        {
            ItemDetailResponse item = currentBag.ItemDetail;
            if (itemInfo != null)
            {
                itemInfo.ItemDetailXiLianResponse = item;
            }
        }
        if (equipUpdate != null)
        {
            equipUpdate.RefreshSingle(currentBag);
        }
    }




    #region Update
    //强化装备时,刷新界面
    public void UpdateItem(IUpdateItem item, UpdateType type)
    {
        if (type == UpdateType.Update)
        {
            if (item.GetUpdateItemType() == UpdateItemType.Package)
            {
                PackageItem pi = item as PackageItem;
                // Accepts a package only for the owner on screen: OwnerUserID 0 when no general is
                // selected, or the current general's id.
                if ((pi.OwnerUserID == 0 && currentGeneral == null) || (currentGeneral != null && pi.OwnerUserID == currentGeneral.General_id))
                {
                    UpdatePackage(pi);
                }
            }
            else if (item.GetUpdateItemType() == UpdateItemType.Goods)
            {
                GoodsItem gi = item as GoodsItem;
                //刷新单个物品显示
                equipUpdate.RefreshSingle(gi.Response);
                bool isRefreshDelayed = false;
                // For the selected instance, an unchanged ItemId refreshes the detail at once,
                // while a changed ItemId spawns the effect and defers the refresh by 1.5 s. While
                // that effect exists, later updates only replace tempProductionBag, so the
                // deferred call uses the newest one.
                if (currentBag != null && currentBag.InstanceID == gi.Response.InstanceID)
                {
                    tempProductionBag = gi.Response;
                    if (currentBag.ItemDetail.ItemId == gi.Response.ItemDetail.ItemId)
                    {
                        UpdateProductionItemInfo();
                    }
                    else if (objProdunction == null)
                    {
                        //洗练1.5秒延迟
                        objProdunction = Utils.getInst(parentEffect, prefabEffect);
                        isRefreshDelayed = true;
                        Invoke("UpdateProductionItemInfo", 1.5f);
                    }
                }
                //更新洗练Cost
                if (!isRefreshDelayed)
                {
                    if (itemInfo != null && itemInfo.ItemDetail != null && itemInfo.ItemDetail.Material != null)
                    {
                        UpdateProductionItemAttribute(gi.Response);
                    }
                }
            }
        }
        else if (type == UpdateType.Add)
        {
            GoodsItem gi = item as GoodsItem;
            // Added goods only refresh the matching material count.
            UpdateProductionItemAttribute(gi.Response);
        }
    }

    public void UpdateItemList(List<IUpdateItem> items)
    {

    }

    /// <summary>
    /// Called directly and also by name through Invoke, so renaming it breaks the deferred path. It
    /// reselects the pending bag without resetting the refining state, then destroys the effect so
    /// the next ItemId change can start another.
    /// </summary>
    private void UpdateProductionItemInfo()
    {
        if (tempProductionBag != null)
        {
            OnSelectItem(tempProductionBag, false);
            UpdateProductionItemAttribute(tempProductionBag);
            tempProductionBag = null;
        }
        if (objProdunction != null)
        {
            Utils.SetActive(objProdunction, false);
            Destroy(objProdunction);
            objProdunction = null;
        }
    }

    private void UpdateProductionItemAttribute(BagResponse response)
    {
        if (itemInfo != null && itemInfo.ItemDetail != null && itemInfo.ItemDetail.Material != null)
        {
            // Sets the first material slot whose MaterialId equals the changed ItemId to the total
            // held; for example, stacks of 4 and 6 give 10. Goods that are not a material of the
            // shown detail change nothing.
            for (int i = 0; i < itemInfo.ItemDetail.Material.MaterialList.Count; i++)
            {
                MaterialResponse materialResponse = itemInfo.ItemDetail.Material.MaterialList[i];
                if (materialResponse.MaterialId == response.ItemId)
                {
                    itemInfo.SetMaterialNum(i, GetItemNum(response.ItemId));
                    itemInfo.UpdateMaterialTip();
                    break;
                }
            }
        }
    }
    #endregion

    //洗练后, 整个界面的特效
    public void AffterXiLianAffterEffect(BagResponse m_bag)
    {
        if (itemInfo != null)
        {
            itemInfo.AffterXiLianAffterEffect();
        }
        OnXiLianItem(m_bag);
    }


    //更新洗练的提示
    public void UpdateCostTip()
    {
        int freeNum = (int)PlayerManager.instance.GetProperty(Property.wash_free_num);
        // A positive free count shows the remaining free refines; otherwise the one-stone cost
        // text is written only if the label does not already hold it.
        if (freeNum > 0)
        {
            labelCostTip.text = "亲，今日你还剩" + freeNum + "次免费洗炼";
        }
        else if (string.Compare(labelCostTip.text, "本次洗练花费1个洗练石") != 0)
        {
            labelCostTip.text = "本次洗练花费1个洗练石";
        }
    }

    //更新提取按钮
    private void UpdateCheckButton()
    {
        // Needs at least three entries in checkBox and lockBG. Each box is shown and unchecked,
        // and its lock background is hidden.
        for (int i = 0; i < 3; i++)
        {
            if (!checkBox[i].gameObject.activeInHierarchy)
            {
                checkBox[i].gameObject.SetActive(true);
            }
            if (checkBox[i].isChecked)
            {
                checkBox[i].isChecked = false;
            }
            if (lockBG[i].activeInHierarchy)
            {
                lockBG[i].SetActive(false);
            }
        }
    }
}

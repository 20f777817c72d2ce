/*
 * Screen for one general's worn equipment next to the player's bag. The cells array is indexed by
 * body part, and the PackageBag child shows the bag. Data comes from the PackageManager cache or
 * from a package request, and both later arrive through UpdateItem. UpdateItem splits updates by
 * owner: the current general's items go to the body cells, and owner or general id 0 goes to
 * packageBag. After every body change, SetBodyCellCanAdd marks empty body slots that some
 * equipment in the bag could fill. Switching general plays tweenGeneralUpdateAni. When it ends,
 * EndMove redraws the body and plays the tweens back.
 */
using UnityEngine;
using System.Collections.Generic;
using com.think.messages;
using com.think.data.cache.package;
using com.think.data.cache;
using com.think.data.cache.general;
using com.think.manager.dialog;
using com.think.ui.package2;

public class NewPackageViewer : SceneViewer, IUpdater, IPackageUpdater
{
    public PackageItemCellViewScript[] cells;
    public UISprite[] spriteCanAddItem;
    public NewGeneralAttribute generalAttribute;
    public PackageBag packageBag;
    public GameObject objPrfabsItem;
    public TweenPosition[] tweenGeneralUpdateAni;
    public TweenPosition[] tweenGeneralUpdateAni2;

    public GeneralResponse currentGeneral { get; set; }

    private bool isInit;

    private string functioName = "EndMove";
    /// <summary>
    /// Message shown when a body slot is tapped and no equipment in the bag fits it.
    /// </summary>
    private string switchItemTip = "木有可更换的装备";//tip:部分故事差错-木有

    protected override void _OnAwake()
    {
        base._OnAwake();

        // ItemType 1 marks these cells as body slots; PackageBag gives its own cells ItemType 0.
        for (int i = 0, max = cells.Length; i < max; i++)
        {
            cells[i].Index = i;
            cells[i].ItemType = 1;
        }
    }

    protected override void _OnStart()
    {
        base._OnStart();

        // The bag contents are requested only if the cache has none yet.
        if (PackageManager.instance.piPack == null)
        {
            RequestFactory.GetPackageOperation(1, 0, 0, 0);
        }
    }

    void OnActivateGeneral(GeneralResponse general)
    {
        // A first entry or the same general redraws at once. A different general first plays the
        // swap tweens, and EndMove redraws once they finish.
        if (currentGeneral == null || currentGeneral.General_id == general.General_id)
        {
            //第一次进入背包
            currentGeneral = general;
            UpdateBodyPackage(general);
        }
        else
        {//切换玩家
            currentGeneral = general;
            UpdateGeneramAi(true);
        }
        generalAttribute.Response = currentGeneral;
    }

    /// <summary>
    /// 更新玩家身上物品
    /// </summary>
    void UpdateBodyPackage(GeneralResponse general)
    {
        // Every body cell is emptied first, so slots absent from the new data do not keep the
        // previous general's items.
        for (int i = 0, max = cells.Length; i < max; i++)
        {
            cells[i].Response = null;
        }

        // Cell 0 gets a default weapon picture chosen from the soldier type.
        cells[0].SetSpriteName(getSpriteNameBodyWeaponBySoldiderType(general.Soldiers_type), false);

        PackageItem pi = PackageManager.instance.GetPackageItemByOwnerUserId(general.General_id);
        if (pi != null && pi.Bags != null)
        {
            UpdateBodyPackage(pi);
        }
        else
        {
            // When nothing is cached for this general, the items are requested instead. The reply
            // later reaches UpdateItem, which calls the PackageItem overload.
            RequestFactory.GetPackageOperation(0, general.General_id, 0, 0);
        }
    }

    /// <summary>
    /// 根据武将兵种获取武将默认武器图片
    /// </summary>
    /// <param name="soldiers_type"></param>
    /// <returns></returns>
    string getSpriteNameBodyWeaponBySoldiderType(byte soldiers_type)
    {
        // Soldier types 5 and 6 map to "10007", and every other type maps to "10002".
        switch (soldiers_type)
        {
            case 5: return "10007";
            case 6: return "10007";
            default:
                return "10002";
        }
    }

    /// <summary>
    /// 更新玩家身上物品
    /// </summary>
    void UpdateBodyPackage(PackageItem pi)
    {
        if (pi != null && pi.Bags != null)
        {
            List<int> unlock = new List<int> { 0, 1, 2, 3, 4, 5 };// 可格子(6个)
            // All "can add" markers are hidden here, and SetBodyCellCanAdd shows the ones that
            // still apply.
            for (int i = 0, max = spriteCanAddItem.Length; i < max; i++)
            {
                Utils.SetActive(spriteCanAddItem[i].gameObject, false);
            }

            foreach (GoodsItem goodsItem in pi.Bags)
            {
                int index = goodsItem.Response.Index;
                // The item's Index selects the body cell, so it must fall inside cells.
                cells[index].Response = goodsItem.Response;
                unlock.Remove(goodsItem.Response.Index);
            }
        }

        // This also runs when pi is null, so the markers are redrawn from the bag in either case.
        SetBodyCellCanAdd();
    }

    /// <summary>
    /// 设置身上可佩戴装备位
    /// </summary>
    private void SetBodyCellCanAdd()
    {
        // Each piece of equipment in the bag is matched by BodyPart. Its marker shows when that
        // body cell has no dataViewer, so BodyPart must index both cells and spriteCanAddItem.
        // Markers for filled cells are not hidden here.
        if (PackageManager.instance.piPack != null)
        {
            for (int i = 0, max = PackageManager.instance.piPack.Bags.Count; i < max; i++)
            {
                var bag = PackageManager.instance.piPack.Bags[i].Response;
                //背包中有可佩戴的装备
                if (bag.Type == (byte)PackageitemType.PIT_EQUIP
                    && cells[bag.ItemDetail.BodyPart].dataViewer == null)
                {
                    Utils.SetActive(spriteCanAddItem[bag.ItemDetail.BodyPart].gameObject,true);
                }
            }
        }
    }

    public void OnOpenPackage(int keyEvent)
    {
        // Assigning PackageType activates, fills and filters the bag. The tweens then slide it
        // into view.
        packageBag.PackageType = keyEvent;

        for (int i = 0; i < tweenGeneralUpdateAni2.Length; i++)
        {
            tweenGeneralUpdateAni2[i].Play(true);
        }
    }

    public void ClosePackageBag()
    {
        for (int i = 0; i < tweenGeneralUpdateAni2.Length; i++)
        {
            tweenGeneralUpdateAni2[i].Play(false);
        }
    }

    void OnGeneralAttribute()
    {
        if (currentGeneral != null)
        {
            // Reloads the general from GeneralManager so the attribute scene gets current values,
            // not the ones stored when it was selected.
            currentGeneral = GeneralManager.instance.GetGeneralById(currentGeneral.General_id);

            GeneralAttributeViewScript script =
                     this.SceneManager.loadScene<GeneralAttributeViewScript>(60038);
            if (script)
            {
                script.Response = currentGeneral;
            }
        }
    }

    #region package

    public void UpdateItem(IUpdateItem item, UpdateType type)
    {
        //身上物品
        if (item.GetUpdateItemType() == UpdateItemType.Package)
        {
            // Whole-package updates replace the body view for the current general. Owner 0 means
            // the player's bag.
            PackageItem pi = item as PackageItem;
            if (currentGeneral != null && pi.OwnerUserID == currentGeneral.General_id)
            {
                UpdateBodyPackage(pi);
            }
            else if (pi.OwnerUserID == 0)
            {
                //修改玩家背包
                packageBag.UpdateItem(item, type);
            }
        }
        else if (item.GetUpdateItemType() == UpdateItemType.Goods)
        {
            //物品
            GoodsItem goods = item as GoodsItem;
            BagResponse bag = goods.Response;
            if (currentGeneral != null && goods.Response.GeneralID == currentGeneral.General_id)//身上物品
            {
                int index = bag.Index;
                // Add places the item in a new slot and hides that slot's marker. Update changes
                // the data of an existing viewer. Remove drops the viewer.
                if (type == UpdateType.Add)
                {
                    cells[index].Response = bag;

                    Utils.SetActive(spriteCanAddItem[index].gameObject,false);
                }
                else if (type == UpdateType.Update)
                {
                    if (cells[index].dataViewer != null)
                    {
                        cells[index].dataViewer.Response = bag;
                    }
                }
                else if (type == UpdateType.Remove)
                {
                    if (cells[index].dataViewer != null)
                    {
                        cells[index].dataViewer = null;
                    }
                }
            }
            else if (goods.Response.GeneralID == 0)
            {
                //修改玩家背包物品
                packageBag.UpdateItem(item, type);
            }
        }

        // Runs after every update, because both body and bag changes affect which slots show a
        // marker.
        SetBodyCellCanAdd();
    }

    void AddItem(PackageCell cell, BagResponse bag)
    {
        if (cell.dataViewer != null)
        {
            cell.dataViewer = null;
        }

        // Any previous viewer was dropped above. A fresh item is instantiated under the cell,
        // wired back to this object, and stored in the cell.
        GameObject itemObject = Utils.getInst(cell.gameObject, objPrfabsItem);

        NewPackageItem script = itemObject.GetComponent<NewPackageItem>();
        script.MParnt = base.gameObject;
        script.Response = bag;

        cell.dataViewer = script;
    }

    void OnActivatePackageItem(PackageItemCellViewScript cell)
    {
        // Checks whether the bag holds any equipment for this cell's body part. If so, the bag
        // opens in Swich mode; if not, a tip is shown.
        bool isHadItem = false;
        if (PackageManager.instance.piPack != null)
        {
            for (int i = 0, max = PackageManager.instance.piPack.Bags.Count; i < max; i++)
            {
                BagResponse bag = PackageManager.instance.piPack.Bags[i].Response;
                if (bag.Type == (byte)PackageitemType.PIT_EQUIP && bag.ItemDetail.BodyPart == cell.Index)
                {
                    isHadItem = true;
                    break;
                }
            }
        }

        if (isHadItem)
        {
            OnOpenPackage((int)MenuType.Swich);
        }
        else
        {
            this.SceneManager.AddTips(switchItemTip);
        }
    }

    void OnActivatePackageItem(PackageItemDataViewScript itemView)
    {
        if (itemView.Response != null)
        {
            // The detail scene gets both the general and the item. The bag is opened in Swich mode
            // at the same time.
            NewItemDetailViewer script = this.SceneManager.loadScene<NewItemDetailViewer>(60240);
            if (script)
            {
                script.General = currentGeneral;
                script.Response = itemView.Response;

                OnOpenPackage((int)MenuType.Swich);
            }
        }
    }

    public void UpdateItemList(List<IUpdateItem> items)
    {

    }
    #endregion

    /// <summary>
    /// Called by name through callWhenFinished when the first swap tween ends. It redraws for the
    /// new general and plays the tweens back.
    /// </summary>
    private void EndMove(TweenPosition tween)
    {
        UpdateBodyPackage(currentGeneral);
        UpdateGeneramAi(false);
    }

    /// <summary>
    /// Only tweenGeneralUpdateAni[0] reports completion. The receiver is cleared when playing back;
    /// otherwise the reverse tween would call EndMove again, and EndMove plays it back once more.
    /// </summary>
    void UpdateGeneramAi(bool isOpen)
    {
        if (isOpen)
        {
            tweenGeneralUpdateAni[0].eventReceiver = base.gameObject;
            tweenGeneralUpdateAni[0].callWhenFinished = functioName;
        }
        else
        {
            tweenGeneralUpdateAni[0].eventReceiver = null;
        }

        for (int i = 0; i < tweenGeneralUpdateAni.Length; i++)
        {
            tweenGeneralUpdateAni[i].Play(isOpen);
        }
    }

    /// <summary>
    /// Returns false when no general is selected or the bag is full; every other case returns true,
    /// including operation types it does not handle.
    /// </summary>
    public bool OperationItem(OperationType opType, BagResponse item)
    {
        if (currentGeneral == null)
        {
            return false;
        }
        switch (opType)
        {
            case OperationType.Event_Use://使用
                {
                    RequestFactory.GetPackageOperation(PackageOperationResponse.OperationType.USE,
                        currentGeneral.General_id,
                        item.InstanceID, item.Index);
                    break;
                }
            case OperationType.Event_Off://卸下
                {
                    int bagCount = PackageManager.instance.piPack.Bags.Count;
                    // Taking an item off needs a free bag slot. The bag item count must be below
                    // PlayerBagUnLoackMaxNum.
                    if (bagCount < PackageManager.PlayerBagUnLoackMaxNum)
                    {
                        RequestFactory.GetPackageOperation(PackageOperationResponse.OperationType.TAKEOFF,
                            currentGeneral.General_id,
                            item.InstanceID, item.Index);
                    }
                    else
                    {
                        SceneManager.Instance.AddTips("背包已满");
                        return false;
                    }
                    break;
                }
            case OperationType.Event_Up://强化
                {
                    // The upgrade scene reads the item id from GameCache, so it is stored before
                    // that scene loads and this one closes.
                    GameCache.upgradeItemId = item.ItemDetail.ItemId;
                    this.SceneManager.loadScene(60020);
                    OnBack();
                    break;
                }
        }
        return true;
    }

    /// <summary>
    /// RequiedVocation is a comma list of soldier types. For "5,6", a general of type 6 may wear
    /// the item and a general of type 3 may not. If the field is not set, any general may.
    /// </summary>
    public bool wear(BagResponse item, GeneralResponse general)
    {
        bool isRight = true;
        if (item.ItemDetail.__isset.requiedVocation)
        {
            string[] vocations = item.ItemDetail.RequiedVocation.Split(',');
            int count = vocations.Length;
            isRight = false;
            for (int i = 0; i < count; i++)
            {
                // byte.Parse throws on a piece that is not a number or is above 255.
                byte voction = byte.Parse(vocations[i]);
                if (voction == general.Soldiers_type)
                {
                    isRight = true;
                    break;
                }
            }
        }
        //装备物品
        if (isRight)
        {
            RequestFactory.GetPackageOperation(PackageOperationResponse.OperationType.UPDATE,
                general.General_id, item.InstanceID, item.Index);
            return true;
        }
        else
        {
            DialogManager.instance.OpenMessage("职业不符,请选择合适武器", null);
            return false;
        }
    }
}

/*
 * Scrollable grid for the player's bag, with one cell for every slot up to
 * PackageManager.maxPackBoxNum. The grid is built the first time PackageType is set. Each later
 * set shows the bag, resets the scroll panel, and fills cells from the cache. It then hides cells
 * that do not match the chosen type. UpdateItem applies later cache changes to the cells, but only
 * once they exist. Closing hides the object and tells MParnt to play its tweens back.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.think.data.cache.package;
using com.think.messages;
using com.think.data.cache;
using com.think.ui.package2;


public class PackageBag : MonoBehaviour
{
    public TweenPosition bagRemove;
    public UIGrid gridPackage;
    public GameObject prefabPackageItemCell;
    public GameObject prefabPackageItemData;

    /// <summary> 背包类型Icon </summary>
    public UISprite spritePackageTypeIcon;
    /// <summary>
    /// 动画
    /// </summary>
    public TweenPosition tweenMove;

    public UIPanel panelList;

    private PackageItemCellViewScript[] packageCells;

    public NewPackageViewer MParnt;

    /// <summary>
    /// Panel position and clip range recorded on first open. Each later open restores them, which
    /// brings the list back to its starting scroll.
    /// </summary>
    private Vector3 v3Panel;
    private Vector4 v4Panel;

    private bool isInit;

    private int packageType;
    public int PackageType
    {
        set
        {
            Utils.SetActive(base.gameObject, true);
            // Stored before the filter runs, because InitPackageListByType and IsCanPass read
            // packageType.
            packageType = value;
            if (!isInit)
            {
                v3Panel = panelList.transform.localPosition;
                v4Panel = panelList.clipRange;
                InitPackage();
                isInit = true;
            }
            else
            {
                panelList.transform.localPosition = v3Panel;
                panelList.clipRange = v4Panel;
            }

            UpdatePackageBag(PackageManager.instance.piPack);
            InitPackageListByType(packageType == 1);//全部

            // The icon sprite name is 10711 plus the type, so type 2 shows "10713".
            spritePackageTypeIcon.spriteName = Convert.ToString(10711 + packageType);
        }
    }

    string packName = "pack-00";

    void OnPackageOperation(int keyEvent)
    {
        if (keyEvent == (int)OperationType.Event_Close)
        {
            Utils.SetActive(base.gameObject, false);
            MParnt.ClosePackageBag();
        }
    }

    void EndMove(TweenPosition tw)
    {
        tw.eventReceiver = null;
        Utils.SetActive(base.gameObject, false);
    }

    #region InitPackage
    /// <summary>
    /// Cells share this object as radioButtonRoot, so only one of them can be checked at a time.
    /// Cells from PlayerBagUnLoackMaxNum on start locked.
    /// </summary>
    void InitPackage()
    {
        packageCells = new PackageItemCellViewScript[PackageManager.maxPackBoxNum];
        for (int i = 0; i < PackageManager.maxPackBoxNum; i++)
        {
            GameObject cellObject = Utils.getInst(gridPackage.gameObject, prefabPackageItemCell);

            UICheckbox box = cellObject.GetComponent<UICheckbox>();
            box.radioButtonRoot = base.gameObject.transform;

            PackageItemCellViewScript script = cellObject.GetComponent<PackageItemCellViewScript>();
            string pckCell = null;
            if (i < 10)
            {
                pckCell = packName;
            }

            script.name = "pack-" + i;
            script.Index = i;
            script.ItemType = 0;
            script.IsLock = i >= PackageManager.PlayerBagUnLoackMaxNum;

            packageCells[i] = script;
        }
        gridPackage.Reposition();
    }

    /// <summary>
    /// Each item is placed by its Index, which must be below maxPackBoxNum. Cells with no item in
    /// pi keep their content.
    /// </summary>
    void UpdatePackageBag(PackageItem pi)
    {
        if (pi != null)
        {
            for (int i = 0, max = pi.Bags.Count; i < max; i++)
            {
                BagResponse bag = pi.Bags[i].Response;
                packageCells[bag.Index].Response = bag;
            }
        }
    }

    /// <summary>
    /// Type 1 shows every cell. Any other type hides them all, then shows only occupied cells that
    /// pass IsCanPass. Reposition then packs the visible cells together.
    /// </summary>
    void InitPackageListByType(bool isActivate)
    {
        //设置所有格子的Active
        for (int i = 0, max = packageCells.Length; i < max; i++)
        {
            Utils.SetActive(packageCells[i].gameObject, isActivate);
        }

        if (packageType != 1 && PackageManager.instance.piPack != null)
        {
            for (int i = 0, max = PackageManager.instance.piPack.Bags.Count; i < max; i++)
            {
                int index = PackageManager.instance.piPack.Bags[i].Response.Index;
                //如果是当前类型物品，开放当前格子
                if (IsCanPass(packageCells[index]))
                {
                    Utils.SetActive(packageCells[index].gameObject, true);
                }
            }
        }
        gridPackage.Reposition();
    }

    /// <summary>
    /// 1 accepts any cell. 2 accepts equipment, 3 GT_COMMEN goods and 4 GT_SINGLE goods. Types 2 to
    /// 4 turn down empty cells, and any other type turns down everything.
    /// </summary>
    bool IsCanPass(PackageItemCellViewScript cell)
    {
        switch (packageType)
        {
            case 1://全部
                return true;
            case 2://装备
                return cell.dataViewer != null &&
                    cell.dataViewer.Response.Type == (int)PackageitemType.PIT_EQUIP;
            case 3:
                return cell.dataViewer != null &&
                    cell.dataViewer.Response.ItemDetail.SingleGoodsType == (int)GoodsType.GT_COMMEN;
            case 4:
                return cell.dataViewer != null &&
                    cell.dataViewer.Response.ItemDetail.SingleGoodsType == (int)GoodsType.GT_SINGLE;
            default:
                return false;
        }
    }

    /// <summary>
    /// Sets each viewer's active state to isActivate, then unlinks it from its cell.
    /// </summary>
    void InitList(bool isActivate)
    {
        int count = packageCells.Length;
        if (count > 0)
        {
            for (int i = 0; i < count; i++)
            {
                if (packageCells[i].dataViewer != null)
                {
                    Utils.SetActive(packageCells[i].dataViewer.gameObject, isActivate);
                }
                packageCells[i].dataViewer = null;
            }
        }
    }

    #endregion

    #region IPackageUpdater 成员

    public void UpdateItem(IUpdateItem item, UpdateType type)
    {
        // No cells before the bag is first opened; PackageType fills them from the cache then.
        if (packageCells == null)
        {
            return;
        }
        if (item.GetUpdateItemType() == UpdateItemType.Package)
        {
            PackageItem pi = item as PackageItem;
            // A whole-package update clears every cell before refilling, so items missing from pi
            // no longer show.
            InitList(true);
            UpdatePackageBag(pi);
        }
        else if (item.GetUpdateItemType() == UpdateItemType.Goods)
        {
            //物品
            BagResponse bag = (item as GoodsItem).Response;
            // A single item is written to, or cleared from, the cell at its Index.
            if (type == UpdateType.Remove)
            {
                packageCells[bag.Index].Response = null;
            }
            else
            {
                packageCells[bag.Index].Response = bag;
            }
        }
    }

    public void UpdateItemList(List<IUpdateItem> items)
    {

    }


    #endregion
}

/*
 * Runs an inventory screen with a grid of bag cells and a row of body cells for the selected
 * general. Cache changes arrive through UpdateItem. A GeneralID or OwnerUserID of 0 routes them to
 * the bag cells, and the current general's id routes them to the body cells. Clicks come back by
 * SendMessage to the OnActivatePackageItem overloads, which either request a slot unlock, open the
 * item detail scene or offer an auto-buy dialog. Item actions chosen there return through
 * OperationItem and leave as package requests. Most operations need currentGeneral, which
 * OnActivateGeneral sets; attribute-change tips are queued and shown one every half second.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.think.data.cache.general;
using com.think.data.cache.package;
using com.think.manager.dialog;
using com.think.data.rule;
using com.think.data.cache.player;
using com.think.messages;
/// <summary>
/// Shows one item slot (icon, stack count, upgrade marker) and reports a checked click to its
/// PackageViewer by message name.
/// </summary>
public class PackageItemViewScript:MonoBehaviour
{
	public UISprite icon;
	public UILabel num;
	public GameObject objectUp;

	/// <summary>
	/// Matches the PackageViewScript.OnActivatePackageItem overload that takes this type; changing
	/// FunctionName sends clicks to another receiver method on the same object.
	/// </summary>
	private string functionName = "OnActivatePackageItem";
	private bool isLock;
	private bool isShowUpgrade;
	private BagResponse response;

	/// <summary>
	/// Setting IsLock does not redraw; the slot is only redrawn when Response is assigned, so
	/// IsLock must be set before Response to show the lock sprite.
	/// </summary>
	public bool IsLock{ get { return isLock; } set { isLock = value; } }

    public bool IsShowUpgrade{ get { return isShowUpgrade; } set { isShowUpgrade = value; } }
	/// <summary>
	/// Assigning Response copies ItemDetail.IsUpgrade into isShowUpgrade, overwriting any earlier
	/// IsShowUpgrade value, and then redraws through Init. A null value keeps the old flag, and
	/// Init then hides the slot's contents.
	/// </summary>
	public BagResponse Response {
		get { return response; }
		set {
			if (value != null && value.ItemDetail != null) {
				isShowUpgrade = value.ItemDetail.IsUpgrade;
			}
			response = value;
			Init ();
		}
	}
    
    public int Index { get; set; }

	public byte Type { get; set; }//0:仓库  1身上

    public PackageViewScript PackageViewer { get; set; }

    public string FunctionName { get { return functionName; } set { functionName = value; } }

    /// <summary>
    /// Picks one of three looks: locked, filled (Nums above 0 with an ItemDetail), or empty with
    /// count, icon and marker hidden. In the filled case the sprite name is the icon id as text, so
    /// IconID 10234 selects sprite "10234".
    /// </summary>
    void Init(){
		if (isLock) {
			Utils.SetActive (num.gameObject, false);
			Utils.SetActive (objectUp, false);
			icon.spriteName = "lock";
		} else if (response != null && response.Nums > 0 &&
		    response.ItemDetail!=null){
			icon.spriteName = Convert.ToString(response.ItemDetail.IconID);
			Utils.SetActive(icon.gameObject,true);
			if (this.response.Nums > 0) {
				num.text = Convert.ToString(response.Nums); 
                Utils.SetActive(num.gameObject,true);
            }
			// The upgrade arrow needs all three conditions, so warehouse slots (Type 0) never show
			// it, even for upgradable items.
			Utils.SetActive(objectUp,IsShowUpgrade && Type == 1
				&& response.ItemDetail.IsUpgrade);
		}else{
			Utils.SetActive(num.gameObject,false);
			Utils.SetActive(icon.gameObject,false);
			Utils.SetActive(objectUp,false);
		}
	}

	/// <summary>
	/// Receives the checkbox state and forwards only the checked transition. DontRequireReceiver
	/// keeps a missing handler on the viewer from raising an error.
	/// </summary>
	void OnActivate(bool isChecked){
		if (isChecked && PackageViewer!=null) {
			PackageViewer.gameObject.SendMessage (FunctionName, this, SendMessageOptions.DontRequireReceiver);
		}
	}
}
/// <summary>
/// Owns the bag grid and body cells, listens to general and package caches, and turns user actions
/// into package requests.
/// </summary>
public class PackageViewScript:SceneViewer,com.think.data.cache.general.IGeneralUpdater,com.think.data.cache.general.IGeneralAttriUpdater,com.think.data.cache.IUpdater,com.think.data.cache.package.IPackageUpdater
{
    /// <summary>
    /// Base for cell names. NameConversion drops padding zeros so every index gets three digits: 5
    /// gives "pack-005", 42 gives "pack-042" and 123 gives "pack-123". The names then compare in
    /// index order as strings.
    /// </summary>
    private string packName = "pack-00";
	/// <summary>
	/// Operation codes passed to OperationItem. Only Use, Wear, Off, Del and Up have cases there;
	/// any other code returns true without doing anything.
	/// </summary>
	public const int Event_Use = 1;
	public const int Event_Wear = 2;
	public const int Event_Off = 3;
	public const int Event_Del = 4;
	public const int Event_Up = 5;
    public const int Event_Replace = 8;
    public const int Event_Buy = 6;
    public const int Event_Buy2 = 7;

	public NewGeneralAttribute generalAttributes;
    public UIPanel dragPanel;
	public UIGrid tablePackage;
    public GameObject prefabPackageItemCell;
    public GameObject prefabPackageItemData;
    public  PackageItemCellViewScript[] bodyCells;
    private PackageItemCellViewScript[] packageCells;

	/// <summary>
	/// Set only by the Use branch of OperationItem for stacks larger than one, and read by
	/// NewSendPackage when the quantity panel answers.
	/// </summary>
	private BagResponse recordBagResponse;
	public Transform TransformAttribute;

    private List<GameObject> packageList;
    private List<UICheckbox> bodyList;

    public PackageItemCellViewScript cellBody;
    public PackageItemCellViewScript cellPack;
    public Transform transShopButton;
    public Transform cachedTransShopButtonParent;
    
    public GameObject itemLight;

    /// <summary>
    /// The first InitBodyPackage call names and configures the body cells; every later call only
    /// clears their item views.
    /// </summary>
    private bool isInitBodyCell = false;
    private bool isInitPackageCell;
	/// <summary>
	/// Scroll panel position and clip captured in _OnAwake, before any dragging, and restored by
	/// OnSwitchPackage so a new filter starts at the top of the list.
	/// </summary>
	private Vector3 v3Panel;
    private Vector4 v4Panel;
    private FrameWorkViewScript frameWork;

    public GeneralResponse currentGeneral { get; set; }

    protected override void _OnAwake()
    {
        base._OnAwake();
        v3Panel = dragPanel.transform.localPosition;
        v4Panel = dragPanel.clipRange;
    }
	protected override void _OnStart()
    {
        base._OnStart();
        // Calls whatever is registered under this key before the view builds its cells; _OnDestroy
        // clears the key again.
        EventHander.RunVoidFun("PackageViewScriptCloseOtherWnd");
        InitPackage();
        InitBodyPackage();
        // These two cells get ItemType 101 and 100, not 0 (bag) or 1 (body). OnActivatePackageItem
        // therefore never treats them as a locked bag slot or an empty body slot to auto-buy.
        cellBody.ItemType = 101;
        cellBody.PackageViewer = this;
        cellPack.ItemType = 100;
        cellPack.PackageViewer = this;
		// Registration comes after both cell sets exist, because the update callbacks index
		// straight into packageCells and bodyCells.
		GeneralManager.instance.regist(this);
        frameWork = this.GetComponentInChildren<FrameWorkViewScript>();
        // Fight capacity is refreshed explicitly instead: on general selection and after the
        // attribute tip queue is empty.
        frameWork.IsImmediateFightCapaCity = false;
	}
    protected override void _OnDestroy()
    {
 	    GeneralManager.instance.unregist(this);
        EventHander.ClearVoidFun("PackageViewScriptCloseOtherWnd", false);
        base._OnDestroy();
    }
    /// <summary>
    /// Pads the index into a three-digit cell name (see packName); indexes of 1000 or more get no
    /// padding.
    /// </summary>
    string NameConversion(int index)
    {
        string str = null;
        if (index < 10)
            str = packName;
        else if ( index >= 10 && index < 100 )
            str = packName.Substring(0,packName.Length-1);
        else
            str = packName.Substring(0,packName.Length-2);
        return str + index;
    }
	/// <summary>
	/// Builds PackageManager.maxPackBoxNum cells and sets this object as their radio root, so only
	/// one checkbox in the view is checked at a time. Cells at or above the unlocked count start
	/// locked: with 16 unlocked, cells 0–15 are open and 16 onward are locked.
	/// </summary>
	void InitPackage ()
    {
        packageCells = new PackageItemCellViewScript[PackageManager.maxPackBoxNum];
        for (int i = 0; i < PackageManager.maxPackBoxNum; i++)
        {
            GameObject item = Utils.getInst(tablePackage.gameObject,prefabPackageItemCell);
            UICheckbox packageCheckbox = item.GetComponent<UICheckbox>();
            packageCheckbox.radioButtonRoot = base.gameObject.transform;
            PackageItemCellViewScript packageCell = item.GetComponent<PackageItemCellViewScript>();
            packageCell.name = NameConversion(i);
            packageCell.PackageViewer = this;
            packageCell.Index = i;
            packageCell.ItemType = 0;
            packageCell.IsLock = i >= PackageManager.PlayerBagUnLoackMaxNum;
            packageCells[i] = packageCell;
        }
        tablePackage.Reposition();
        if (PackageManager.instance.piPack == null || PackageManager.instance.piPack.Bags == null)
        {
            // No cached bag yet, so operation 1 is sent for owner 0. The reply reaches the grid
            // through UpdateItem as a Package update with OwnerUserID 0.
            SendPackage(1,0,0,0);
        }else
        {
            foreach (GoodsItem goodsItem in PackageManager.instance.piPack.Bags)
			{
				// Each cached item lands in the cell at its own slot Index, which must be below
				// maxPackBoxNum.
				packageCells[goodsItem.Response.Index].Response = goodsItem.Response;
			}
        }
	}
    /// <summary>
    /// Rebuilds the bag from a full package snapshot. Cells 8 up to the unlocked count are unlocked
    /// and nothing is locked again. All item views are then cleared before the cells are refilled
    /// by slot Index, so items missing from the snapshot disappear.
    /// </summary>
    public void UpdatePackage(PackageItem pi)
    {
        if (PackageManager.PlayerBagUnLoackMaxNum > 8)
        {
            for (int i = 8; i < PackageManager.PlayerBagUnLoackMaxNum; i++)
            {
                packageCells[i].IsLock = false;
            }
        }
        foreach (PackageItemCellViewScript packCell in packageCells)
        {
            if (packCell.dataViewer != null)
                packCell.dataViewer = null;
        }
        if (pi != null && pi.Bags != null)
			foreach (GoodsItem goodsItem in pi.Bags)
			{
                PackageItemCellViewScript packCell = packageCells[goodsItem.Response.Index];
				packCell.Response = goodsItem.Response;
			}
    }

    /// <summary>
    /// Only ever unlocks. A locked cell stays locked while its Index is at or above the current
    /// unlocked count.
    /// </summary>
    public void UpdateUnLock()
    {
        foreach (PackageItemCellViewScript packCell in packageCells)
        {
            if(packCell.IsLock)
            {
                packCell.IsLock = packCell.Index >= PackageManager.PlayerBagUnLoackMaxNum;
            }
        }
    }

	/// <summary>
	/// Linear search of the cached bag by slot index; returns null when the cache or its bag list
	/// is absent or no item has that index.
	/// </summary>
	public BagResponse getBagResponseInPackageByIndex(int index){
        if (PackageManager.instance.piPack != null && PackageManager.instance.piPack.Bags != null)
			foreach (GoodsItem goodsItem in PackageManager.instance.piPack.Bags)
			{
				if(goodsItem.Response.Index == index){
                    return goodsItem.Response;
				}
			}
		return null;
	}

    /// <summary>
    /// Switching general drops queued attribute names and cancels the pending tip chain, so the
    /// previous general's changes are not shown over the new one.
    /// </summary>
    void OnActivateGeneral(GeneralResponse general)
    {
        this.currentGeneral = general;
        generalAttributes.Response = general;
        UpdateBodyPackage(general);
        if (frameWork)
        {
            frameWork.ImmediateFightCapaCity();
        }
        if (attributeLists != null)
            attributeLists.Clear();
        CancelInvoke("AddAttributeTip");
    }

    /// <summary>
    /// Refetches the current general by id, so the attribute scene gets the latest cached data and
    /// not the copy held here.
    /// </summary>
    void OnGeneralAttribute()
    {
        if (currentGeneral != null)
        {
            currentGeneral = GeneralManager.instance.GetGeneralById(currentGeneral.General_id);
            GeneralAttributeViewScript gavs = SceneManager.loadScene<GeneralAttributeViewScript>(60038);
            if (gavs)
            {
                gavs.Response = currentGeneral;
            }
        }
    }

    /// <summary>
    /// Only reacts when the deleted general is the one on display. The body cells are then cleared,
    /// because isInitBodyCell is already set by _OnStart.
    /// </summary>
    void OnDeleteGeneral(GeneralResponse general)
    {
        if (currentGeneral != null && currentGeneral.General_id == general.General_id)
        {
            InitBodyPackage();
            generalAttributes.Response = null;
            currentGeneral = null;
        }
    }
    /// <summary>
    /// The names array supplies a placeholder sprite for each body slot, so bodyCells may hold at
    /// most six cells.
    /// </summary>
    void InitBodyPackage()
    {
        if (!isInitBodyCell)
        {
            isInitBodyCell = true;
            string[] names = new string[]{"10002","10001","10003","10004","10005","10006"};
            for (int i = 0, max = bodyCells.Length; i < max; i++)
            {
                bodyCells[i].name = "body-" + i;
                bodyCells[i].PackageViewer = this;
                bodyCells[i].Index = i;
                bodyCells[i].ItemType = 1;
                bodyCells[i].SetSpriteName(names[i],false);
            }
        }else
        {
            for (int i = 0, max = bodyCells.Length; i < max; i++)
                bodyCells[i].dataViewer = null;
        }
    }
    /// <summary>
    /// Slot 0's placeholder follows the soldier type. Without a cached body package, operation 0 is
    /// sent for the general, and the answer arrives as a Package update whose OwnerUserID matches
    /// currentGeneral.
    /// </summary>
    void UpdateBodyPackage(GeneralResponse general)
    {
        bodyCells[0].SetSpriteName(getSpriteNameBodyWeaponBySoldiderType(general.Soldiers_type),false);
        PackageItem piBody = PackageManager.instance.GetPackageItemByOwnerUserId(general.General_id);
        if (piBody != null && piBody.Bags != null)
            UpdateBodyPackage(piBody);
        else
            SendPackage(0, general.General_id, 0, 0);
    }

    /// <summary>
    /// Soldier types 5 and 6 get placeholder "10007" and every other type gets "10002".
    /// CheckAutoBuyItem splits slot 0 on the same two types.
    /// </summary>
    string getSpriteNameBodyWeaponBySoldiderType(byte soldiers_type)
    {
        if (soldiers_type == 5 || soldiers_type == 6)
            return "10007";
        return "10002";
    }

    /// <summary>
    /// Clears every body cell first, then places each item by its slot Index, so only the
    /// snapshot's items remain.
    /// </summary>
    void UpdateBodyPackage(PackageItem pi)
    {
        foreach (PackageItemCellViewScript bodyCell in bodyCells)
        {
            bodyCell.dataViewer = null;
        }
        if (pi != null && pi.Bags != null)
			foreach (GoodsItem goodsItem in pi.Bags)
			{
                PackageItemCellViewScript bodyCell = bodyCells[goodsItem.Response.Index];
				bodyCell.Response = goodsItem.Response;
			}
    }

    /// <summary>
    /// Ignored unless a general is shown and the update is for that same general.
    /// </summary>
    public void UpdateGeneralResponse(GeneralResponse general)
    {
        if (currentGeneral != null && general.General_id == currentGeneral.General_id)
        {
            UpdateBodyPackage(general);
            generalAttributes.Response = general;
            currentGeneral = general;
        }
    }
    /// <summary>
    /// FIFO queue of changed attribute names waiting to be shown as tips; it is created lazily in
    /// UpdateItem.
    /// </summary>
    List<string> attributeLists;
    /// <summary>
    /// Shows the first name, removes it and reschedules itself every 0.5 seconds until the queue is
    /// empty, then refreshes fight capacity. With three names, tips appear at 0, 0.5 and 1.0
    /// seconds and capacity refreshes at 1.5.
    /// </summary>
    void AddAttributeTip()
    {
        if (attributeLists != null && attributeLists.Count > 0)
        {
            AddViewTip2(Param.OTHER_Tip5, TransformAttribute.gameObject, attributeLists[0]);
            attributeLists.RemoveAt(0);
            Invoke("AddAttributeTip", 0.5f);
        }
        else if (frameWork != null)
        {
            frameWork.ImmediateFightCapaCity();
        }
    }

    /// <summary>
    /// A locked warehouse slot sends an unlock request with its index as bagIndex; any other slot
    /// with a Response opens the detail scene with the slot's Type.
    /// </summary>
    void OnActivatePackageItem(PackageItemViewScript pivs)
    {
		if (pivs.Type == 0 && pivs.IsLock) {
            SendPackage((byte)PackageOperation.UnlockPos, 0, 0, (short)pivs.Index);
		} else if (pivs.Response != null) {
            ItemDetailViewScript idvs = SceneManager.loadScene<ItemDetailViewScript>(60008);
            if (idvs)
            {
                idvs.PackageViewer = this;
                idvs.ItemType = pivs.Type;
                idvs.Response = pivs.Response;
            }
		}
    }

    /// <summary>
    /// Highlights locked cells whose index is below selection. With 16 unlocked and selection 20,
    /// cells 16–19 light up.
    /// </summary>
    void hightlightLockCell(int selection)
    {
        foreach (PackageItemCellViewScript cell in packageCells)
        {
            if (cell.IsLock && cell.Index < selection)
            {
                cell.hightLight();
            }
        }
    }

    /// <summary>
    /// Empty body slot 0 maps to auto-buy key 100 for soldier types 5 and 6, or to 0 otherwise;
    /// other slots use their own index. The found entry stays in abi until the dialog's callback
    /// uses or clears it.
    /// </summary>
    void CheckAutoBuyItem(int _index)
    {
        int index = _index == 0?((currentGeneral.Soldiers_type == 5 || currentGeneral.Soldiers_type == 6)?100:0):_index;
        if (RuleManager.instance.autoBuyItemMap.TryGetValue(index, out abi))
        {
            string priceName = null;
            float currValue = 0;
            // priceType 0, 1 and 2 read gold, money and exploit. Any other type leaves currValue
            // at 0 and priceName null, so a positive price always stops at the not-enough tip.
            if (abi.priceType == 0)
            {
                currValue = Convert.ToInt32(PlayerManager.instance.GetProperty(Property.gold));
                priceName = priceNames[abi.priceType];
            }
            else if (abi.priceType == 1)
            {
                currValue = Convert.ToInt64(PlayerManager.instance.GetProperty(Property.money));
                priceName = priceNames[abi.priceType];
            }
            else if (abi.priceType == 2)
            {
                currValue = Convert.ToInt32(PlayerManager.instance.GetProperty(Property.exploit));
                priceName = priceNames[abi.priceType];
            }
            if (currValue < abi.priceValue)
            {
                SceneManager.AddTips(priceName + noEnouthTip);
                return;
            }
            // buyKey and the value array pair up by position: price, currency name, item name.
            string tip = Utils.replace(autoBuyItemTip,buyKey,
                new string[3]{Convert.ToString(abi.priceValue),priceName,abi.itemName});
            // The dialog calls back by method name on this object, choosing SendBuyItem or
            // OnCanelBuyItem.
            DialogManager.instance.OpenDialog(tip, this.gameObject, "SendBuyItem", "OnCanelBuyItem");
        }
    }

    /// <summary>
    /// Sends a quick-buy for the current general with the item id from abi, then clears abi. A
    /// general must still be selected when the dialog is confirmed.
    /// </summary>
    void SendBuyItem()
    {
        RequestFactory.GetPackageOperation((byte)PackageOperation.QuickBuy, currentGeneral.General_id, abi.itemId, 0);
        abi = null;
    }

    void OnCanelBuyItem()
    {
        abi = null;
    }
    string autoBuyItemTip = "是否花费&%购买[ff0000]#[-]？";
    string[] buyKey = new string[3] { "&", "%", "#" };
    string[] priceNames = new string[]{"元宝","铜钱","军功"};
    string noEnouthTip = "不足！";
	AutoBuyItem abi;

    /// <summary>
    /// A locked bag cell requests an unlock. An empty body cell offers auto-buy, but only with a
    /// general selected. A filled cell opens details, with ItemType taken from the cell that owns
    /// the item view.
    /// </summary>
    void OnActivatePackageItem(PackageItemCellViewScript picvs)
    {
        if (picvs.ItemType == 0 && picvs.IsLock)
        {
            SendPackage((byte)PackageOperation.UnlockPos, 0, 0, (short)picvs.Index);
        } else if (picvs.dataViewer == null)
        {
            if (picvs.ItemType == 1)
            {
                if (currentGeneral != null)
                {
                    CheckAutoBuyItem(picvs.Index);
                }
            }
        }else
        {
            ItemDetailViewScript idvs = SceneManager.loadScene<ItemDetailViewScript>(60008);
            if (idvs)
            {
                idvs.PackageViewer = this;
                idvs.ItemType = picvs.dataViewer.CellViewer.ItemType;
                idvs.Response = picvs.dataViewer.Response;
            }
        }
    }

    void OnActivatePackageItem(PackageItemDataViewScript pidvs)
    {
        // This one item id opens scene 60642 instead of the detail view.
        if (pidvs.Response.ItemId == 1812)
        {
            SceneManager.loadScene<ChangeName>(60642);
        }
        else
        {
            ItemDetailViewScript idvs = SceneManager.loadScene<ItemDetailViewScript>(60008);
            if (idvs)
            {
                idvs.PackageViewer = this;
                idvs.ItemType = pidvs.CellViewer.ItemType;
                idvs.Response = pidvs.Response;
            }
        }
    }
	/// <summary>
	/// Active bag filter: 1 shows every cell, while 2 and 3 filter on SingleGoodsType in isCanPass.
	/// </summary>
	int packageType = 1;

    /// <summary>
    /// Callback from the quantity panel; uses the chosen count on the stack recorded by
    /// OperationItem.
    /// </summary>
    void NewSendPackage(byte num)
    {
        if (recordBagResponse != null)
        {
            SendPackage((byte)PackageOperation.UseItem, currentGeneral.General_id, recordBagResponse.InstanceID, recordBagResponse.Index, num);
        }
    }

	/// <summary>
	/// Returns false when no general is selected, for a failed wear, or for a full bag on Off; in
	/// all other cases it returns true, even when nothing was sent.
	/// </summary>
	public bool OperationItem(int opType,BagResponse item){
        if (currentGeneral == null)
            return false;
		switch(opType){
			case Event_Use:
				// A single item is used at once with count 1; a stack opens quantity scene 60123,
				// whose choice comes back through NewSendPackage.
				if(item.Nums == 1){
					SendPackage((byte)PackageOperation.UseItem,currentGeneral.General_id,item.InstanceID,item.Index,1);
				}else{
					recordBagResponse = item;
					ShopItemCell shop = new ShopItemCell ();
					shop.shopUseTpye = ShopUseTpye.Use;
					shop.ShopName = item.ItemDetail.GoodsName;
					shop.ShopIcon = item.ItemDetail.IconID.ToString ();
					shop.Description = item.ItemDetail.Description;
					shop.ShopNumBuy = new ShopNumBuyDelegate<byte>(NewSendPackage);
					ShopNumBuyPanelScript shopNum = global::SceneManager.Instance.loadScene<ShopNumBuyPanelScript>(60123);
					shopNum.mShopItem = shop;
					shopNum.Init();
				}
				break;
			case Event_Wear:
                return wear(item,currentGeneral);
			case Event_Off:
                // Taking an item off needs a free unlocked bag slot. With 16 unlocked slots and 16
                // bag items, the tip is shown and false is returned.
                int bagsCount = PackageManager.instance.piPack.Bags.Count;
                if (bagsCount < PackageManager.PlayerBagUnLoackMaxNum)
                {
                    SendPackage((byte)PackageOperation.Off,currentGeneral.General_id,item.InstanceID,item.Index);
                }else
                {
                    global::SceneManager.Instance.AddTips("背包已满");
                    return false;
                }
				break;
			case Event_Del:
                PackageItemDataViewScript pidvs = null;
                // Only bag items (GeneralID 0) can be sold this way; a body item leaves pidvs null
                // and nothing happens.
                if(item.GeneralID == 0)
                    pidvs = packageCells[item.Index].dataViewer;
                if (pidvs != null)
                {
                    // The item view and shop button are moved under the same root with z at 0, so
                    // the tween's from and to positions share one space. OnSelItemToShop restores
                    // the button's parent from cachedTransShopButtonParent.
                    pidvs.gameObject.transform.parent = DragDropRoot.root;
                    cachedTransShopButtonParent = transShopButton.parent;
                    transShopButton.parent = DragDropRoot.root;
                    Vector3 p = pidvs.transform.localPosition;
                    p.z = 0;
                    pidvs.transform.localPosition = p;
                    Vector3 p2 = transShopButton.transform.localPosition;
                    p2.z = 0;
                    transShopButton.transform.localPosition = p2;
                    base.BroadcastMessage("CheckParent",SendMessageOptions.DontRequireReceiver);
                    pidvs.packTween.from = pidvs.gameObject.transform.localPosition;
                    pidvs.packTween.to = transShopButton.localPosition;
                    pidvs.packTween.eventReceiver = this.gameObject;
                    pidvs.packTween.callWhenFinished = "OnSelItemToShop";
                    pidvs.packTween.enabled = true;
                    pidvs.packScal.enabled = true;
                }
				break;
			case Event_Up:
                // The upgrade scene reads the item id from GameCache; this view is then closed
                // with OnBack.
                GameCache.upgradeItemId = item.ItemDetail.ItemId;
                SceneManager.loadScene(60020);
                OnBack();
                break;
		}
        return true;
	}
    public bool wear(BagResponse item, GeneralResponse general)
    {
        bool wear = true;
        // RequiedVocation is a comma list of soldier types. With "5,6" and a general of type 6 the
        // item is worn, and an unset list allows any type. A non-numeric entry makes byte.Parse
        // throw.
        if (item.ItemDetail.__isset.requiedVocation)
        {
            string[] reqs = item.ItemDetail.RequiedVocation.Split(',');
            int max = reqs.Length;
            wear = false;
            for (int i = 0; i < max; i++)
            {
                byte soldier_type = byte.Parse(reqs[i]);
                if (soldier_type == general.Soldiers_type)
                {
                    wear = true;
                    break;
                }
            }
        }
        if (wear)
        {
            SendPackage((byte)PackageOperation.Wear, general.General_id, item.InstanceID, item.Index);
            return true;
        }
        else
        {
            DialogManager.instance.OpenMessage("职业不符,请选择合适武器", null);
            return false;
        }
    }
    /// <summary>
    /// 通过Index更换武器
    /// </summary>
	public void ReplaceItemInBag(int opType, BagResponse item, short bagIndex)
	{
        SendPackage((byte)PackageOperation.Replace, 0, item.InstanceID, bagIndex);
	}
    /// <summary>
    /// 更换武器通过InstanceId
    /// </summary>
	public void ReplaceItemInBag(int opType, int generalId, BagResponse item, short bagIndex)
	{
        SendPackage((byte)PackageOperation.ReplaceOne, generalId, item.InstanceID, bagIndex);
	}
    /// <summary>
    /// Most package requests here pass through this method; SendBuyItem and Arrangement call
    /// RequestFactory directly. num stays -1 unless a count is given.
    /// </summary>
    public void SendPackage(byte operationType, int generalId, int itemInstanceId, short bagIndex,short num = -1){
        RequestFactory.GetPackageOperation(operationType,generalId,itemInstanceId,bagIndex,num);
    }

    void Arrangement()
    {
        RequestFactory.GetPackageOperation((byte)PackageOperation.Buqi, 0, 0, 0);
    }

    void OnArrage()
    {
        if (currentGeneral != null)
        {
            com.think.io.RequestWrapper requestWrapper;
            // Builds a generals request for the current general and queues it through QueueCache.
            RequestFactory.GetGeneralsOperation(out requestWrapper, currentGeneral.General_id, false);
            com.think.io.QueueCache.instance.sendRequest(requestWrapper, true);
        }
    }

    /// <summary>
    /// Routes cache events by kind. Package updates replace the whole bag or body, Goods updates
    /// replace one cell, General updates refresh the attribute panel, and attribute updates feed
    /// the tip queue. Remove and Add handle only Goods, routed by GeneralID.
    /// </summary>
    public void UpdateItem(com.think.data.cache.IUpdateItem item, com.think.data.cache.UpdateType type)
    {
        if(type == com.think.data.cache.UpdateType.Update)
        {
            if(item.GetUpdateItemType() == com.think.data.cache.UpdateItemType.Package)
            {
                PackageItem pi = item as PackageItem;
                // Owner 0 is the bag. Body snapshots for other generals are ignored unless that
                // general is currently shown.
                if (pi.OwnerUserID == 0)
                {                    
                    UpdatePackage(pi);
                }
                else if (currentGeneral != null && pi.OwnerUserID == currentGeneral.General_id)
                {
                    UpdateBodyPackage(pi);
                }
            }else if(item.GetUpdateItemType() == com.think.data.cache.UpdateItemType.Goods)
            {
				GoodsItem goodPackageItem = item as GoodsItem;
                // Goods updates pick bag or body cells by GeneralID and slot Index without
                // checking the shown general.
                if (goodPackageItem.Response.GeneralID == 0)
                {
                    PackageItemCellViewScript packCell = packageCells[goodPackageItem.Response.Index];
                    packCell.Response = goodPackageItem.Response;
                }else
                {
                    PackageItemCellViewScript packCell = bodyCells[goodPackageItem.Response.Index];
                    packCell.Response = goodPackageItem.Response;
                }

            }else if(item.GetUpdateItemType() == com.think.data.cache.UpdateItemType.General)
            {
                GeneralItem generalItem = item as GeneralItem;
                if (generalAttributes.Response != null && generalAttributes.Response.General_id == generalItem.Response.General_id)
                {
                    generalAttributes.Response = generalItem.Response;
                }
            }
			else if(item.GetUpdateItemType()== com.think.data.cache.UpdateItemType.GeneralAttribute){
				GeneralAttribItem attributeItem = item as GeneralAttribItem;
				if(currentGeneral != null && attributeItem.GeneralId == currentGeneral.General_id){
                    // Attribute names are added to the queue. A new tip chain is started unless one
                    // is pending, and it drains the whole queue.
                    if (attributeLists == null)
                        attributeLists = new List<string> ();
                    for (int i = 0, n = attributeItem.propertyName.Count; i < n; i++)
                        attributeLists.Add(attributeItem.propertyName[i]);
					// IsInvoking guards against a second chain while one is scheduled, so tips
					// keep their 0.5-second spacing.
					if (attributeLists.Count > 0 && !IsInvoking("AddAttributeTip"))
						AddAttributeTip();
                }
            }
        }else if(type == com.think.data.cache.UpdateType.Remove)
        {
            PackageItemCellViewScript packCell = null;
            if(item.GetUpdateItemType() == com.think.data.cache.UpdateItemType.Goods)
            {
                GoodsItem goodsItem = item as GoodsItem;
                if (goodsItem.Response.GeneralID == 0)
                {
                    int index = goodsItem.Response.Index;
                    // The filter check has to run before the item view is cleared, since isCanPass
                    // reads the item's SingleGoodsType, and an empty cell always passes.
                    bool canPass = isCanPass(packageCells[index], packageType);
                    packCell = packageCells[index];
                    packCell.dataViewer = null;
                    // Under filter 2 or 3, when the removed item matched the filter, its now-empty
                    // cell is hidden and the grid repacks.
                    if (canPass && packageType != 1)
                    {
                        Utils.SetActive(packageCells[index].gameObject, false);
                        tablePackage.Reposition();
                    }
                } else
                {
                    // Body removal finds the cell by slot Index and destroys its item view only
                    // when that view belongs to the same general.
                    foreach (PackageItemCellViewScript bodyCell in bodyCells)
                    {
                        if (bodyCell.Index == goodsItem.Response.Index)
                        {
                            packCell = bodyCell;
                            PackageItemDataViewScript pdvs = bodyCell.GetComponentInChildren<PackageItemDataViewScript>();
                            if (pdvs != null && pdvs.Response != null && pdvs.Response.GeneralID == goodsItem.Response.GeneralID)
                            {
                                UnityEngine.Object.Destroy(pdvs.gameObject);
                                bodyCell.dataViewer = null;
                                break;
                            }
                        }
                    }
                }

            }
        }else if(type == com.think.data.cache.UpdateType.Add)
        {
            if (item.GetUpdateItemType() == com.think.data.cache.UpdateItemType.Goods)
            {
                GoodsItem goodsItem = item as GoodsItem;
                if (goodsItem.Response.GeneralID == 0)
                {
                    int index = goodsItem.Response.Index;
                    // The Response is assigned first so isCanPass sees the new item, and the
                    // cell's visibility then follows the active filter.
                    packageCells[index].Response = goodsItem.Response;
                    if (isCanPass(packageCells[index], packageType))
                    {
                        Utils.SetActive(packageCells[index].gameObject, true);
                    }
                    else
                    {
                        Utils.SetActive(packageCells[index].gameObject, false);
                    }
                    tablePackage.Reposition();
                }
                else if (currentGeneral != null && goodsItem.Response.GeneralID == currentGeneral.General_id)
                {
                    // New body items are accepted only for the shown general and get a highlight.
                    bodyCells[goodsItem.Response.Index].Response = goodsItem.Response;
                    bodyCells[goodsItem.Response.Index].OpenLight();
                }                
            }
        }
    }

    void CallbackNotify()
    {
        if (cellPack != null)
        {
            // Passes the notification on to a FunctionNotify on the bag button, if it has one.
            FunctionNotify notify = cellPack.GetComponent<FunctionNotify>();
            if (notify != null)
                notify.CallbackNotify();
        }
    }

    public void UpdateItemList(List<com.think.data.cache.IUpdateItem> items)
    {

    }

    void OnShop()
    {
        SceneManager.loadScene(60044);
        OnBack();
    }

    /// <summary>
    /// Called when the sell tween ends. It sells the item, clears its cell and puts the shop button
    /// back under its parent cached in the Del branch.
    /// </summary>
    void OnSelItemToShop(TweenPosition item)
    {
        PackageItemDataViewScript pidvs = item.GetComponent<PackageItemDataViewScript>();
        PackageItemCellViewScript picvs = pidvs.CellViewer;
        SendPackage((byte)PackageOperation.Sell,currentGeneral.General_id,pidvs.Response.InstanceID,pidvs.Response.Index);
        picvs.dataViewer = null;
        transShopButton.parent = cachedTransShopButtonParent;
    }

    /// <summary>
    /// Does nothing when the filter is unchanged. Otherwise it resets scrolling, reapplies
    /// visibility to every cell and repacks the grid. Body item views get drag skipping while a
    /// filter is active.
    /// </summary>
    void OnSwitchPackage(int keyEvent)
    {
        if (packageType != keyEvent)
        {
            dragPanel.transform.localPosition = v3Panel;
            dragPanel.clipRange = v4Panel;
            packageType = keyEvent;
            for (int i = 0, max = packageCells.Length; i < max; i++)
                Utils.SetActive(packageCells[i].gameObject, isCanPass(packageCells[i], packageType));
            tablePackage.Reposition();
            bool isFiltered = packageType != 1;
            for (int i = 0, max = bodyCells.Length; i < max; i++)
            {
                if(bodyCells[i].dataViewer != null)
                    bodyCells[i].dataViewer.SkipDragSelf = isFiltered;
            }
        }
    }
    /// <summary>
    /// Filter 1 passes everything. Filter 2 passes empty cells and SingleGoodsType 1, and filter 3
    /// passes empty cells and type 3. Locked cells are empty, so they pass too.
    /// </summary>
    bool isCanPass(PackageItemCellViewScript cell, int type)
    {
        bool canPass = type != 1 ? (cell.dataViewer == null || (cell.dataViewer.Response.ItemDetail.SingleGoodsType == 1 && type == 2)
            || (cell.dataViewer.Response.ItemDetail.SingleGoodsType == 3 && type == 3)) : true;
        if (canPass)
        {
            // Renaming sets the string order of cells. Filter 1 restores the plain name. Filtered
            // views prefix A for filled, B for empty and C for locked cells, so cell 7 holding an
            // item becomes "A-pack-007" and sorts before every B and C cell.
            string newName = NameConversion(cell.Index);
            if (type == 1)
            {
                cell.name = newName;
                if (cell.dataViewer != null)
                {
                    cell.dataViewer.SkipDragSelf = false;
                }
            }else
            {
                if (cell.dataViewer != null)
                {
                    cell.dataViewer.SkipDragSelf = true;
                }
                if (cell.IsLock)
                {
                    cell.name = "C-" + newName;
                } else if (cell.dataViewer == null)
                {
                    cell.name = "B-" + newName;
                }else
                {
                    cell.name = "A-" + newName;
                }
            }
        }
        return canPass;
    }

    void ChuanCheng()
    {
        if (currentGeneral != null)
        {
            // The player's inherit_level property is the minimum general level: a general at or
            // above it opens scene 60118, while a lower one only gets a tip showing the required
            // level.
            int level = Convert.ToInt32(PlayerManager.instance.GetProperty(Property.inherit_level));
            if (currentGeneral.Level >= level)
            {
                OnBack();
                InheritanceViewScript inherit = global::SceneManager.Instance.loadScene<InheritanceViewScript>(60118);
                inherit.GeneralId = currentGeneral.General_id;
            }
            else
            {
                global::SceneManager.Instance.AddTips(level + "级才能传承");
            }
        }
    }
    void ExclusiveEuquipment()
    {
        if (currentGeneral != null)
        {
            // The target id is stored in a static field on ExclusiveEquipmentViewScript before the
            // request is sent, so it is in place for whatever handles the reply.
            ExclusiveEquipmentViewScript.GeneralId = currentGeneral.General_id;
            RequestFactory.SendSpecialEquipmentRequest(0, currentGeneral.General_id, 0);
        }
    }
}

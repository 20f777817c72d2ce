/*
 * Drives a Unity panel for one equipment item, which has two parts. The production part compares
 * the materials the player owns against the required counts and sends the production request. The
 * XiLian part shows wash troughs, lock checkboxes, stone costs, unlocking and upgrading. Data
 * arrives through property setters (ItemDetail, ItemDetailXiLianResponse, EquipWashBaseResponse
 * and the other response properties); each stores its response and refreshes the widgets it
 * affects. Button handlers send requests through RequestFactory, and player property changes reach
 * UpdatePlayerProperty through registrations made in Awake and removed in OnDestroy. Several
 * callbacks are bound by method-name strings (Invoke, the dialog, the buy viewer), so renaming
 * those methods breaks them without a compile error.
 */
using com.think.data.cache.player;
using com.think.manager.dialog;
using com.think.messages;
using System;
using System.Collections.Generic;
using Thrift.Collections;
using UnityEngine;
public class ProductionItemInfoScript : MonoBehaviour, PlayerPropertyUpdater
{
	public UISprite[] spriteIcon;
	/// <summary>
	/// One check mark per material slot. TipsByItemNum shows at most one at a time, and CloseTips
	/// hides them all.
	/// </summary>
	public UISprite[] spriteCheckMack;
	/// <summary>
	/// Two labels per material slot: index i*2 holds "/required" and index i*2+1 holds the owned
	/// count, coloured by whether it covers the requirement.
	/// </summary>
	public UILabel[] labelDate;
	public UILabel[] labelAttributes1;
	public UILabel[] labelAttributes2;
	public UILabel[] labelAttributes3;
	public UISprite[] spriteItemIcon;
	public UISprite[] icon_frames;
	public UISprite[] spriteIntensifyIcon;
	private ItemDetailResponse itemDetail;
	public GameObject objHasNumTips;
	/// <summary>
	/// Per-slot shortage flags, the inverse of MaterialNumGnough. Both arrays are reallocated with
	/// four entries on every Init.
	/// </summary>
	private bool[] isMaterialShort;
	public UILabel labelLimit;
	public UIButtonEventScript buttonProduction;
	public UIButtonEventScript buttonProductionGold;
	private GameObject objProdunction;
	public ProductionViewScript parent;
	/// <summary>
	/// Number of materials in the current recipe. UpdateMaterialTip uses it as its loop bound.
	/// </summary>
	private int packageProductionMaterialSpecies;
	private bool[] MaterialNumGnough;
	/// <summary>
	/// True while the shortage tip is on screen. It blocks the keyEvent 1 path of OnIntensify until
	/// CloseTips clears it.
	/// </summary>
	private bool isTipsByNum;
	public UIButtonEventScript btnUnlockXiLian;
	public UpgradeXiLian goXiLian;
	/// <summary>
	/// Lock checkboxes, addressed by 1-based index in ShowLock and OnLockXiLianItems(int). Box i is
	/// matched to trough i of the server list.
	/// </summary>
	public UICheckbox[] checkBoxItems;
	public GameObject[] goLockBGList;
	public GameObject goOffset;
	public UpgradeXiLianUnlockEffect goEffect;
	public UIButtonEventScript btnUpgrade;
	public GameObject goLock;
	public GameObject prefabUnlockEffect;
	public UILabel labelUnlockCost;
	public UILabel labelUnlockLevel;
	public ActiveTweenGroup animationJinJie;
	public ActiveTweenGroup animationJinjie2;
	public GameObject animationJinJie3;
	public UIButtonEventScript btnShowXiLian;
	private int washStoneNum;
	private int washFreeNum;
	private EquipWashBaseResponse equipWashBaseResponse;
	private EquipmentWashBaseDataResponse equipmentWashBaseDataResponse;
	private WashStoneShopResponse washStoneShopResponse;
	private WashStoneBuyResponse washStoneBuyResponse;
	/// <summary>
	/// OnJinJie sets this flag and the next EquipWashBaseResponse assignment consumes it, so only
	/// the refresh after an upgrade request animates the stars.
	/// </summary>
	private bool needStarsPlayAni;
	/// <summary>
	/// Bag data from the unlock response, held until UnlockXiLianEx hands it to parent after the
	/// delay.
	/// </summary>
	private BagResponse unlockBagResponse;
	/// <summary>
	/// Previous and current fight capacity. Each fight_capacity update shifts new into old, so the
	/// pair reflects the last change.
	/// </summary>
	private int capacity_value_old;
	private int capacity_value_new;
	public ItemDetailResponse ItemDetail
	{
		get
		{
			return this.itemDetail;
		}
		set
		{
			// Lock checkboxes are reset only when a non-null item with a different InstanceID
			// arrives, so reassigning the same item keeps the player's lock choices. Each box is
			// shown when the item has at least one trough and hidden otherwise, and each is
			// unchecked.
			if ((this.itemDetail == null && value != null) || (this.itemDetail != null && value != null && value.InstanceID != this.itemDetail.InstanceID))
			{
				if (value.EquipWashBase != null)
				{
					List<EquipWashTroughResponse> equipWashTroughResponseList = value.EquipWashBase.EquipWashTroughResponseList;
					if (equipWashTroughResponseList != null)
					{
						for (int i = 0; i < this.checkBoxItems.Length; i++)
						{
							this.ShowLock(i + 1, equipWashTroughResponseList.Count != 0, true);
						}
					}
				}
			}
			this.itemDetail = value;
			// Init runs on every assignment, including the same item or null, so the production
			// view is rebuilt each time.
			this.Init();
		}
	}
	private void Awake()
	{
		// These registrations are matched by the Unregist calls in OnDestroy. All three properties
		// are handled in UpdatePlayerProperty.
		PlayerManager.instance.Regist(Property.fight_capacity, this, true);
		PlayerManager.instance.Regist(Property.wash_stone_num, this, true);
		PlayerManager.instance.Regist(Property.wash_free_num, this, true);
	}
	private void Start()
	{
		// Both capacity values start equal, so a viewer opened before any change shows no
		// difference.
		this.capacity_value_old = (int)PlayerManager.instance.GetProperty(Property.fight_capacity);
		this.capacity_value_new = this.capacity_value_old;
		// Sends a wash request with operation code 0 and instance 0 once, when the panel starts.
		RequestFactory.SendEquipmentWashRequest(0, 0, null, 255, 0);
		this.washStoneNum = (int)PlayerManager.instance.GetProperty(Property.wash_stone_num);
		this.washFreeNum = (int)PlayerManager.instance.GetProperty(Property.wash_free_num);
	}
	private void OnDestroy()
	{
		PlayerManager.instance.Unregist(Property.fight_capacity, this);
		PlayerManager.instance.Unregist(Property.wash_stone_num, this);
		PlayerManager.instance.Unregist(Property.wash_free_num, this);
	}
	private void Init()
	{
		// Fresh arrays on each Init discard the flags from the previous item. Four matches the
		// four material slots the view loops over.
		this.MaterialNumGnough = new bool[4];
		this.isMaterialShort = new bool[4];
		// Clears every icon and label first, so a null item or one without Material leaves an
		// empty panel.
		this.InitItemNumView();
		if (this.itemDetail != null)
		{
			Utils.SetActive(this.spriteItemIcon[0].gameObject, true);
			this.spriteItemIcon[0].spriteName = Convert.ToString(this.itemDetail.IconID);
			this.icon_frames[0].gameObject.SetActive(this.itemDetail.Icon_frame > 0);
			// The gold production button is shown only when the player's level is 40 or more.
			Utils.SetActive(this.buttonProductionGold.gameObject, Convert.ToInt32(PlayerManager.instance.GetProperty(Property.playerLevel)) >= 40);
			if (this.itemDetail.Material != null)
			{
				Utils.SetActive(this.spriteItemIcon[1].gameObject, true);
				this.spriteItemIcon[1].spriteName = Convert.ToString(this.ItemDetail.Material.Icon);
				this.icon_frames[1].gameObject.SetActive(this.itemDetail.Material.Icon_frame > 0);
				this.packageProductionMaterialSpecies = this.itemDetail.Material.MaterialList.Count;
				this.labelAttributes1[0].text = this.itemDetail.GoodsName;
				this.labelAttributes1[0].color = Color_.GetTraitColor(this.itemDetail.Trait);
				this.labelAttributes1[1].text = this.itemDetail.Material.GoodsName;
				this.labelAttributes1[1].color = Color_.GetTraitColor(this.itemDetail.Material.Trait);
				this.labelAttributes1[2].text = Convert.ToString(this.itemDetail.IntensifyLevel);
				this.labelAttributes1[3].text = Convert.ToString(this.itemDetail.Material.IntensifyLevel);
				// Only the first two attribute keys are shown, as label pairs: row 0 uses indices
				// 0 and 1, row 1 uses indices 2 and 3. The item's value for each key is looked up
				// in the item's AttributeMap using the material's keys.
				byte row = 0;
				foreach (byte key in this.itemDetail.Material.AttributeMap.Keys)
				{
					this.labelAttributes3[row * 2].text = GameCache.PropertiesNameMapping[key];
					this.labelAttributes3[row * 2 + 1].text = Convert.ToString(this.itemDetail.Material.AttributeMap[key]);
					this.labelAttributes2[row * 2].text = GameCache.PropertiesNameMapping[key];
					this.labelAttributes2[row * 2 + 1].text = Convert.ToString(this.itemDetail.AttributeMap[key]);
					Utils.SetActive(this.labelAttributes3[row * 2].gameObject, true);
					Utils.SetActive(this.labelAttributes3[row * 2 + 1].gameObject, true);
					Utils.SetActive(this.labelAttributes2[row * 2].gameObject, true);
					Utils.SetActive(this.labelAttributes2[row * 2 + 1].gameObject, true);
					row += 1;
					if (row >= 2)
					{
						break;
					}
				}
				// With one attribute key, row ends at 1, so the second row's labels (indices 2 and
				// 3) are hidden. With no keys, that row is hidden too, and row 0 keeps its earlier
				// active state with the text already cleared.
				if (row < 2)
				{
					NGUITools.SetActive(this.labelAttributes2[2].gameObject, false);
					NGUITools.SetActive(this.labelAttributes2[3].gameObject, false);
					NGUITools.SetActive(this.labelAttributes3[2].gameObject, false);
					NGUITools.SetActive(this.labelAttributes3[3].gameObject, false);
				}
				// Materials are counted only after the recipe size and labels are set, and only
				// when itemDetail.Material exists, which UpdateMaterialNum dereferences.
				this.UpdateMaterialNum();
			}
		}
	}
	private void InitItemNumView()
	{
		for (int i = 0; i < 4; i++)
		{
			Utils.SetActive(this.spriteIcon[i].gameObject, false);
			this.labelAttributes1[i].text = string.Empty;
			this.labelAttributes2[i].text = string.Empty;
			this.labelAttributes3[i].text = string.Empty;
		}
		Utils.SetActive(this.labelLimit.gameObject, false);
		Utils.SetActive(this.spriteItemIcon[0].gameObject, false);
		Utils.SetActive(this.spriteItemIcon[1].gameObject, false);
		Utils.SetActive(this.icon_frames[0].gameObject, false);
		Utils.SetActive(this.icon_frames[1].gameObject, false);
		UILabel[] dateLabels = this.labelDate;
		for (int j = 0; j < dateLabels.Length; j++)
		{
			dateLabels[j].text = string.Empty;
		}
	}
	/// <summary>
	/// Walks all four slots. Slots beyond the recipe's material count are hidden; the rest get an
	/// icon, counts and an enough flag from SetMaterialNum, using the parent's item count. Check
	/// marks are hidden here, so a leftover tip mark does not persist. Example: three materials
	/// with the second one short shows slots 0 to 2, hides slot 3, and calls setLimit(true).
	/// </summary>
	public void UpdateMaterialNum()
	{
		bool allEnough = true;
		for (int i = 0; i < 4; i++)
		{
			if (this.itemDetail.Material != null && this.itemDetail.Material.MaterialList != null)
			{
				bool hasMaterial = i < this.itemDetail.Material.MaterialList.Count;
				Utils.SetActive(this.spriteIcon[i].gameObject, hasMaterial);
				Utils.SetActive(this.labelDate[i * 2].gameObject, hasMaterial);
				Utils.SetActive(this.labelDate[i * 2 + 1].gameObject, hasMaterial);
				Utils.SetActive(this.spriteCheckMack[i].gameObject, false);
				if (hasMaterial)
				{
					this.MaterialNumGnough[i] = this.SetMaterialNum(i, this.parent.GetItemNum(this.itemDetail.Material.MaterialList[i].MaterialId));
					if (!this.MaterialNumGnough[i])
					{
						allEnough = false;
					}
				}
			}
		}
		this.setLimit(!allEnough);
	}
	/// <summary>
	/// Passes the flag straight to the gold button's setState and to the limit label's visibility.
	/// </summary>
	private void setLimit(bool isLimit)
	{
		this.buttonProductionGold.setState(isLimit);
		Utils.SetActive(this.labelLimit.gameObject, isLimit);
	}
	/// <summary>
	/// Re-evaluates the limit from the cached MaterialNumGnough flags without recounting. It reads
	/// only the first packageProductionMaterialSpecies entries.
	/// </summary>
	public void UpdateMaterialTip()
	{
		for (int i = 0; i < this.packageProductionMaterialSpecies; i++)
		{
			if (!this.MaterialNumGnough[i])
			{
				this.setLimit(true);
				return;
			}
		}
		this.setLimit(false);
	}
	/// <summary>
	/// Example: with Nums 5 and num 3, the owned label shows "3" in red beside "/5", both flags
	/// mark the slot short, and the method returns false. With num 5 or more, the label is green
	/// and the method returns true.
	/// </summary>
	public bool SetMaterialNum(int index, int num)
	{
		MaterialResponse materialResponse = this.itemDetail.Material.MaterialList[index];
		this.spriteIcon[index].spriteName = Convert.ToString(materialResponse.Icon);
		this.labelDate[index * 2 + 1].text = Convert.ToString(num);
		// isMaterialShort[i] is true when the player lacks material i, as TipsByItemNum reads it.
		this.isMaterialShort[index] = (num < materialResponse.Nums);
		bool enough = true;
		if (num < materialResponse.Nums)
		{
			enough = false;
			this.labelDate[index * 2 + 1].color = Color_.GetColor(255, 91, 80);
		}
		else
		{
			this.labelDate[index * 2 + 1].color = Color_.GetColor(147, 255, 80);
		}
		this.labelDate[index * 2].text = "/" + materialResponse.Nums;
		this.MaterialNumGnough[index] = enough;
		return enough;
	}
	/// <summary>
	/// Returns true only when no material is short, which is the case where OnIntensify sends its
	/// request. Otherwise it scans from the last slot back, marks the highest-index short slot, and
	/// moves objHasNumTips under that mark's parent, 80 units up, keeping its z.
	/// </summary>
	private bool TipsByItemNum()
	{
		bool shown = false;
		for (int i = this.isMaterialShort.Length - 1; i >= 0; i--)
		{
			if (this.isMaterialShort[i])
			{
				Utils.SetActive(this.spriteCheckMack[i].gameObject, true);
				if (!shown)
				{
					Utils.SetActive(this.objHasNumTips, true);
					this.objHasNumTips.transform.parent = this.spriteCheckMack[i].transform.parent;
					Vector3 localPosition = new Vector3(0f, 80f, this.objHasNumTips.transform.localPosition.z);
					this.objHasNumTips.transform.localPosition = localPosition;
					shown = true;
					// The break leaves lower short slots unmarked, so only one check mark and one
					// tip show.
					break;
				}
			}
		}
		if (shown)
		{
			this.buttonProduction.setEnable(false);
			this.buttonProduction.setState(false);
			this.isTipsByNum = true;
			// CloseTips is invoked by name after three seconds to undo the mark, the tip and the
			// disabled button. Renaming it stops the tip from closing.
			base.Invoke("CloseTips", 3f);
		}
		else
		{
			return true;
		}
		return false;
	}
	/// <summary>
	/// Hides every check mark, not only the marked one, and re-enables the production button.
	/// </summary>
	private void CloseTips()
	{
		for (int i = 0; i < this.isMaterialShort.Length; i++)
		{
			Utils.SetActive(this.spriteCheckMack[i].gameObject, false);
		}
		this.isTipsByNum = false;
		Utils.SetActive(this.objHasNumTips, false);
		this.buttonProduction.setEnable(true);
		this.buttonProduction.setState(true);
	}
	/// <summary>
	/// Uses the same two-row layout as Init, writing the name and value for at most two keys. It
	/// does not change label visibility.
	/// </summary>
	private void SetAttribute(UILabel[] labelAttribute, Dictionary<byte, int> attributeMap)
	{
		byte row = 0;
		foreach (byte key in attributeMap.Keys)
		{
			labelAttribute[row * 2].text = GameCache.PropertiesNameMapping[key];
			labelAttribute[row * 2 + 1].text = Convert.ToString(attributeMap[key]);
			row += 1;
			if (row >= 2)
			{
				break;
			}
		}
	}
	private void OnIntensify(int keyEvent)
	{
		if (this.itemDetail != null)
		{
			// keyEvent 1 sends only when no tip is open and TipsByItemNum finds every material
			// sufficient; keyEvent 2 sends without the material check; other values do nothing.
			// isTipsByNum is checked first, so a repeat press while the tip is up does not restart
			// it.
			if ((keyEvent == 1 && !this.isTipsByNum && this.TipsByItemNum()) || keyEvent == 2)
			{
				RequestFactory.GetEquipmentSynthesizeRequest(1, this.itemDetail.InstanceID);
			}
		}
	}
	private void OnSelectionItem(int index)
	{
		// index is 1-based. The guard returns when the list has no entry at index-1, for example
		// index 3 with two materials.
		if (this.itemDetail == null || this.itemDetail.Material == null || this.itemDetail.Material.MaterialList == null || this.itemDetail.Material.MaterialList.Count <= index - 1)
		{
			return;
		}
		ProductionItemMateriaDetailScript productionItemMateriaDetailScript = SceneManager.Instance.loadScene<ProductionItemMateriaDetailScript>(60021);
		if (productionItemMateriaDetailScript != null)
		{
			productionItemMateriaDetailScript.Response = this.itemDetail.Material.MaterialList[index - 1];
		}
	}
	public int WashStoneNum
	{
		get
		{
			return this.washStoneNum;
		}
		set
		{
			this.washStoneNum = value;
		}
	}
	public int WashFreeNum
	{
		get
		{
			return this.washFreeNum;
		}
		set
		{
			this.washFreeNum = value;
		}
	}
	/// <summary>
	/// Unlike ItemDetail, a change to null also counts as a change here, though checkboxes are
	/// reset only when the new value carries trough data. It does not call Init, so the production
	/// view is not rebuilt.
	/// </summary>
	public ItemDetailResponse ItemDetailXiLianResponse
	{
		get
		{
			return this.itemDetail;
		}
		set
		{
			if ((this.itemDetail == null && value != null) || (this.itemDetail != null && value == null) || (this.itemDetail != null && value != null && value.InstanceID != this.itemDetail.InstanceID))
			{
				if (value != null && value.EquipWashBase != null)
				{
					List<EquipWashTroughResponse> equipWashTroughResponseList = value.EquipWashBase.EquipWashTroughResponseList;
					if (equipWashTroughResponseList != null)
					{
						for (int i = 0; i < this.checkBoxItems.Length; i++)
						{
							this.ShowLock(i + 1, equipWashTroughResponseList.Count != 0, true);
						}
					}
				}
			}
			this.itemDetail = value;
			if (this.itemDetail != null)
			{
				int iconID = this.itemDetail.IconID;
				string goodsName = this.itemDetail.GoodsName;
				int trait = this.itemDetail.Trait;
				EquipWashBaseResponse equipWashBase = this.itemDetail.EquipWashBase;
				this.equipWashBaseResponse = equipWashBase;
				// Below MinPlayerLvl, the lock overlay and level label show and the unlock button
				// is hidden. At or above it, the panel shows as open or as needing unlock,
				// depending on IsOpen. With a null EquipWashBase, none of these widgets change.
				int playerLevel = (int)PlayerManager.instance.GetProperty(Property.playerLevel);
				if (equipWashBase != null)
				{
					int minLevel = equipWashBase.MinPlayerLvl;
					if (playerLevel >= minLevel)
					{
						this.ShowLockXiLian(false);
						this.UnlockXiLian(equipWashBase.IsOpen != 0);
					}
					else
					{
						this.ShowLockXiLian(true);
						this.ShowUnlockXiLian(false);
						if (this.labelUnlockLevel != null)
						{
							this.labelUnlockLevel.text = minLevel + "级开启";
						}
					}
				}
				if (this.goXiLian != null)
				{
					this.goXiLian.SetIcon(iconID);
					this.goXiLian.SetName(goodsName, trait);
				}
				// Assigning the property rather than the field runs its setter, which refreshes
				// the trough labels, the upgrade button and the stars.
				this.EquipWashBaseResponse = this.itemDetail.EquipWashBase;
			}
		}
	}
	public EquipWashBaseResponse EquipWashBaseResponse
	{
		get
		{
			return this.equipWashBaseResponse;
		}
		set
		{
			this.equipWashBaseResponse = value;
			// When the response or goXiLian is null, nothing is refreshed and needStarsPlayAni
			// stays set for a later assignment.
			if (this.equipWashBaseResponse != null && this.goXiLian != null)
			{
				List<EquipWashTroughResponse> equipWashTroughResponseList = this.equipWashBaseResponse.EquipWashTroughResponseList;
				int levle = this.equipWashBaseResponse.Levle;
				if (this.goXiLian != null)
				{
					if (equipWashTroughResponseList != null)
					{
						// Each trough is passed on individually. An empty list shows the empty
						// state instead, while a null list leaves the labels untouched.
						for (int i = 0; i < equipWashTroughResponseList.Count; i++)
						{
							this.goXiLian.SetLabelTextSingle(equipWashTroughResponseList[i]);
						}
						if (equipWashTroughResponseList.Count == 0)
						{
							this.goXiLian.SetLabelTextSingleNull();
						}
					}
					if (this.btnUpgrade != null)
					{
						bool canUpgrade = this.equipWashBaseResponse.IsCanUpgrade > 0;
						string upgradeLimitPrompt = this.equipWashBaseResponse.UpgradeLimitPrompt;
						// The upgrade button has three states. If it cannot upgrade and there is a
						// prompt, it shows disabled with the prompt. If it cannot upgrade and
						// there is no prompt, it is hidden. If it can upgrade, it is enabled.
						if (!canUpgrade)
						{
							if (upgradeLimitPrompt != null && upgradeLimitPrompt != string.Empty)
							{
								Utils.SetActive(this.btnUpgrade.gameObject, true);
								this.btnUpgrade.setEnable(false);
								this.btnUpgrade.setState(false);
								this.goXiLian.SetJinJieTip(true, upgradeLimitPrompt);
							}
							else
							{
								Utils.SetActive(this.btnUpgrade.gameObject, false);
								this.btnUpgrade.setEnable(false);
								this.btnUpgrade.setState(false);
								this.goXiLian.SetJinJieTip(false, upgradeLimitPrompt);
							}
						}
						else
						{
							this.btnUpgrade.setEnable(true);
							this.btnUpgrade.setState(true);
							this.goXiLian.SetJinJieTip(false, upgradeLimitPrompt);
							// The animation plays only when the button was inactive in the
							// hierarchy, so it marks the button becoming available rather than
							// every refresh.
							if (this.animationJinJie != null && !this.btnUpgrade.gameObject.activeInHierarchy)
							{
								Utils.SetActive(this.btnUpgrade.gameObject, true);
								Utils.SetActive(this.animationJinJie.gameObject, true);
								this.animationJinJie.OnStart();
							}
						}
					}
				}
				// With no troughs, zero stars show without animation. Otherwise the level is
				// shown, animated only when OnJinJie set needStarsPlayAni.
				if (equipWashTroughResponseList == null || equipWashTroughResponseList.Count == 0)
				{
					this.goXiLian.SetStars(0, false);
				}
				else
				{
					this.goXiLian.SetStars(levle, this.needStarsPlayAni);
				}
				this.needStarsPlayAni = false;
			}
		}
	}
	public EquipmentWashBaseDataResponse EquipmentWashBaseDataResponse
	{
		get
		{
			return this.equipmentWashBaseDataResponse;
		}
		set
		{
			this.equipmentWashBaseDataResponse = value;
			// With free washes left, the message shows the remaining count. Otherwise the cost is
			// one stone plus LockTroughGoodNum per checked box. Example: LockTroughGoodNum 2 with
			// two boxes checked gives lockCost 4 and a total of 5, and the lock portion is
			// appended. With no data response and no free washes, the message stays empty. The
			// same formula is repeated in both OnLockXiLianItems overloads and in
			// UpdatePlayerProperty, so all four must change together.
			string msg = string.Empty;
			if (this.washFreeNum > 0)
			{
				msg = "亲，今日你还剩" + this.washFreeNum + "次免费洗炼";
			}
			else
			{
				int baseCost = 1;
				int lockedCount = 0;
				for (byte i = 0; i < this.checkBoxItems.Length; i += 1)
				{
					if (this.checkBoxItems[i].isChecked)
					{
						lockedCount++;
					}
				}
				if (this.equipmentWashBaseDataResponse != null)
				{
					int lockCost = this.equipmentWashBaseDataResponse.LockTroughGoodNum * lockedCount * baseCost;
					int totalCost = baseCost + lockCost;
					msg = "本次洗练花费" + totalCost + "个洗练石";
					if (lockCost != 0)
					{
						msg = string.Concat(new object[]
						{
							msg,
							"(其中",
							lockCost,
							"个用于锁定)"
						});
					}
				}
			}
			if (this.goXiLian != null)
			{
				this.goXiLian.SetCostTip(msg);
			}
		}
	}
	public WashStoneShopResponse WashStoneShopResponse
	{
		get
		{
			return this.washStoneShopResponse;
		}
		set
		{
			this.washStoneShopResponse = value;
			// Forwards the shop data to the batch viewer if it is open, then refreshes the
			// purchase viewer; UpdateXiLianAdd skips that step when the purchase viewer is not
			// loaded.
			UpgradeXiLianAllViewer sceneViewer = SceneManager.Instance.getSceneViewer<UpgradeXiLianAllViewer>(60807);
			if (sceneViewer != null)
			{
				sceneViewer.WashStoneShopResponse = this.washStoneShopResponse;
			}
			this.UpdateXiLianAdd(this.washStoneShopResponse);
		}
	}
	public WashStoneBuyResponse WashStoneBuyResponse
	{
		get
		{
			return this.washStoneBuyResponse;
		}
		set
		{
			this.washStoneBuyResponse = value;
			// A null response is stored but changes no counts.
			if (this.washStoneBuyResponse != null)
			{
				// Updates both the local count and the batch viewer's copy, so both show the same
				// number.
				this.washStoneNum = this.washStoneBuyResponse.WashStoneNum;
				this.SetXiLianShi(this.washStoneNum);
				UpgradeXiLianAllViewer sceneViewer = SceneManager.Instance.getSceneViewer<UpgradeXiLianAllViewer>(60807);
				if (sceneViewer != null)
				{
					sceneViewer.WashStoneNum = this.washStoneNum;
					sceneViewer.SetXiLianShi(this.washStoneNum);
				}
			}
		}
	}
	public void ShowLockXiLian(bool m_show)
	{
		if (this.goLock != null)
		{
			Utils.SetActive(this.goLock.gameObject, m_show);
		}
	}
	public void ShowUnlockXiLian(bool m_show)
	{
		if (this.btnUnlockXiLian != null)
		{
			Utils.SetActive(this.btnUnlockXiLian.gameObject, m_show);
			// The cost label is written only when the button is being shown and a wash base
			// response exists; otherwise it keeps its last text.
			if (m_show && this.labelUnlockCost != null && this.equipWashBaseResponse != null)
			{
				this.labelUnlockCost.text = this.equipWashBaseResponse.ConsumeGold.ToString();
			}
		}
	}
	private void OnUnlockXiLian()
	{
		int cost = 0;
		int minLevel = 0;
		// Without a wash base response, cost and minimum level both stay 0, so the level check
		// passes and the dialog offers a cost of 0.
		if (this.equipWashBaseResponse != null)
		{
			cost = this.equipWashBaseResponse.ConsumeGold;
			minLevel = this.equipWashBaseResponse.MinPlayerLvl;
		}
		int playerLevel = Convert.ToInt32(PlayerManager.instance.GetProperty(Property.playerLevel));
		bool levelReached = playerLevel >= minLevel;
		if (!levelReached)
		{
			string msg = "对不起，你需要达到玩家[FFC000]" + minLevel + "[-]级。";
			SceneManager.Instance.AddTips(msg);
		}
		else
		{
			string message = "洗炼之前需要对装备进行开光，你需要花费[FFC000]" + cost + "[-]元宝，确定吗？";
			// The dialog calls back by method name on this GameObject, so OnUnlockSure and
			// OnUnlockCanel must keep these exact names.
			DialogManager.instance.OpenDialog(message, base.gameObject, "OnUnlockSure", "OnUnlockCanel");
		}
	}
	private void OnUnlockSure()
	{
		int instanceId = 0;
		// Sends the unlock request with operation code 1 for the current item. With no item,
		// nothing is sent.
		if (this.itemDetail != null)
		{
			instanceId = this.itemDetail.InstanceID;
			RequestFactory.SendEquipmentWashRequest(1, instanceId, null, 255, 0);
		}
	}
	private void OnUnlockCanel()
	{
	}
	/// <summary>
	/// Switches between the opened view (goXiLian plus its show button) and the unlock button.
	/// Nothing changes when goXiLian is null.
	/// </summary>
	public void UnlockXiLian(bool m_unlock)
	{
		if (this.goXiLian != null)
		{
			Utils.SetActive(this.goXiLian.gameObject, m_unlock);
			this.ShowUnlockXiLian(!m_unlock);
			if (this.btnShowXiLian != null)
			{
				Utils.SetActive(this.btnShowXiLian.gameObject, m_unlock);
			}
		}
	}
	public void UnlockXiLian(EquipmentWashOpenResponse m_response)
	{
		// Responses for another instance are ignored. The panel is reset and hidden, and
		// UnlockXiLianEx runs by name 2.2 seconds later with the stored bag response.
		if (m_response != null && this.itemDetail != null && m_response.InstanceId == this.itemDetail.InstanceID)
		{
			this.ResetPosXiLian();
			if (this.goXiLian != null)
			{
				Utils.SetActive(this.goXiLian.gameObject, false);
			}
			if (this.btnUnlockXiLian != null)
			{
				Utils.SetActive(this.btnUnlockXiLian.gameObject, false);
			}
			this.unlockBagResponse = m_response.BagResponse;
			base.Invoke("UnlockXiLianEx", 2.2f);
			if (this.goEffect != null && this.prefabUnlockEffect != null)
			{
				Utils.getInst(this.btnShowXiLian.gameObject, this.prefabUnlockEffect);
			}
			if (this.itemDetail.EquipWashBase != null)
			{
				// Marking the cached wash base as open means a later ItemDetailXiLianResponse
				// assignment of this same object shows the panel as unlocked.
				this.itemDetail.EquipWashBase.IsOpen = 1;
			}
			KaiGuangChengGongViewer kaiGuangChengGongViewer = SceneManager.Instance.loadScene<KaiGuangChengGongViewer>(60809);
			if (kaiGuangChengGongViewer != null)
			{
				// The viewer gets the capacities held at this moment. Later fight_capacity updates
				// refresh it through UpdatePlayerProperty.
				kaiGuangChengGongViewer.SetValue(this.capacity_value_old);
				kaiGuangChengGongViewer.SetValue2(this.capacity_value_new);
			}
		}
	}
	/// <summary>
	/// Runs from Invoke, so its name must match the string. It only forwards the stored bag
	/// response to parent.
	/// </summary>
	private void UnlockXiLianEx()
	{
		if (this.parent != null)
		{
			this.parent.AffterXiLianAffterEffect(this.unlockBagResponse);
		}
	}
	/// <summary>
	/// Reopens the XiLian view, slides it in, and shows all lock checkboxes unchecked with their
	/// lock backgrounds hidden.
	/// </summary>
	public void AffterXiLianAffterEffect()
	{
		this.UnlockXiLian(true);
		this.OnShowXiLian();
		this.ShowLockAll(true, true);
	}
	public void OnShowXiLian()
	{
		// Plays the tween forward only while goOffset is active in the hierarchy. OnShowHeCheng
		// plays it in reverse without that check.
		if (this.goOffset != null && this.goOffset.activeInHierarchy)
		{
			TweenPosition tween = this.goOffset.GetComponent<TweenPosition>();
			if (tween != null)
			{
				tween.Play(true);
			}
		}
	}
	public void OnShowHeCheng()
	{
		if (this.goOffset != null)
		{
			TweenPosition tween = this.goOffset.GetComponent<TweenPosition>();
			if (tween != null)
			{
				tween.Play(false);
			}
		}
	}
	private void OnXiLian()
	{
		int instanceId = 0;
		if (this.itemDetail != null)
		{
			instanceId = this.itemDetail.InstanceID;
			// The locked set is built from the checkbox states at click time and sent with
			// operation code 2. It is empty when nothing is checked or the trough list is null.
			THashSet<byte> lockedIndexes = new THashSet<byte>();
			List<EquipWashTroughResponse> equipWashTroughResponseList = this.equipWashBaseResponse.EquipWashTroughResponseList;
			if (equipWashTroughResponseList != null)
			{
				for (byte i = 0; i < this.checkBoxItems.Length; i += 1)
				{
					if (this.checkBoxItems[i].isChecked && i < equipWashTroughResponseList.Count)
					{
						// Checkbox i maps to trough i in the server list. A checked box with no
						// matching entry locks nothing, and the trough's own Index is sent rather than i.
						lockedIndexes.Add(equipWashTroughResponseList[i].Index);
					}
				}
			}
			RequestFactory.SendEquipmentWashRequest(2, instanceId, lockedIndexes, 255, 0);
		}
	}
	private void OnXiLianAll()
	{
		// Gated by VIP level against BatchWashMinVip, which stays 0 until a data response arrives.
		// On a pass, it loads the batch viewer, gives it the item and data response, requests
		// operation 8 for the item, and copies the checkbox states into the viewer.
		int vipLevel = Convert.ToInt32(PlayerManager.instance.GetProperty(Property.vipLvl));
		int minVip = 0;
		if (this.equipmentWashBaseDataResponse != null)
		{
			minVip = this.equipmentWashBaseDataResponse.BatchWashMinVip;
		}
		if (vipLevel >= minVip)
		{
			UpgradeXiLianAllViewer sceneViewer = SceneManager.Instance.loadScene<UpgradeXiLianAllViewer>(60807);
			if (sceneViewer != null && this.parent != null)
			{
				sceneViewer.ItemDetailResponse = this.itemDetail;
				sceneViewer.EquipmentWashBaseDataResponse = this.equipmentWashBaseDataResponse;
				if (this.itemDetail != null)
				{
					RequestFactory.SendEquipmentWashRequest(8, this.itemDetail.InstanceID, null, 255, 0);
				}
				bool[] lockedList = new bool[3];
				for (int i = 0; i < this.checkBoxItems.Length; i++)
				{
					lockedList[i] = this.checkBoxItems[i].isChecked;
				}
				sceneViewer.OnLockXiLianItems(lockedList);
			}
		}
		else
		{
			string msg = "对不起，你需要到达VIP" + minVip;
			SceneManager.Instance.AddTips(msg);
		}
	}
	private void OnJinJie()
	{
		int instanceId = 0;
		if (this.itemDetail != null)
		{
			// Setting the flag before sending operation 3 lets the wash base refresh that follows
			// animate the stars.
			this.needStarsPlayAni = true;
			instanceId = this.itemDetail.InstanceID;
			RequestFactory.SendEquipmentWashRequest(3, instanceId, null, 255, 0);
		}
	}
	public void ResetPosXiLian()
	{
		if (this.goOffset != null)
		{
			// goOffset is activated while the tween is played in reverse, then its previous active
			// state is restored. Its local position is then forced to zero whatever the tween did.
			bool activeInHierarchy = this.goOffset.activeInHierarchy;
			Utils.SetActive(this.goOffset, true);
			TweenPosition tween = this.goOffset.GetComponent<TweenPosition>();
			if (tween != null)
			{
				tween.Play(false);
			}
			if (!activeInHierarchy)
			{
				Utils.SetActive(this.goOffset, false);
			}
			this.goOffset.transform.localPosition = new Vector3(0f, 0f, 0f);
		}
	}
	private void OnLockXiLianItems(int m_index)
	{
		if (m_index < 1 || m_index > this.checkBoxItems.Length || m_index > this.goLockBGList.Length)
		{
			Debug.Log("error!");
			return;
		}
		// m_index is 1-based. The clicked box's isChecked is read as its state before this click,
		// so locking is true when it was unchecked. At most two boxes can be locked: when a lock
		// brings the count to two, the last unchecked other box (freeIndex) is hidden and cleared.
		// Example: box 1 already checked and box 2 clicked gives a count of 2 and freeIndex 3, so
		// box 3 is hidden.
		bool locking = !this.checkBoxItems[m_index - 1].isChecked;
		int lockedCount;
		if (locking)
		{
			int checkedCount = 0;
			int freeIndex = 0;
			for (int i = 0; i < this.checkBoxItems.Length; i++)
			{
				UICheckbox checkbox = this.checkBoxItems[i];
				if (i == m_index - 1)
				{
					checkedCount++;
					Utils.SetActive(this.goLockBGList[i].gameObject, true);
				}
				else
				{
					if (checkbox.isChecked)
					{
						checkedCount++;
						Utils.SetActive(this.goLockBGList[i].gameObject, true);
					}
					else
					{
						freeIndex = i + 1;
					}
				}
			}
			if (checkedCount >= 2)
			{
				this.ShowLock(freeIndex, false, true);
			}
			lockedCount = checkedCount;
		}
		else
		{
			// Unlocking hides the clicked box's lock background, counts the other checked boxes,
			// and re-shows any hidden box unchecked, so a third slot becomes available again.
			int remaining = 0;
			for (int j = 0; j < this.checkBoxItems.Length; j++)
			{
				UICheckbox checkbox = this.checkBoxItems[j];
				if (j == m_index - 1)
				{
					Utils.SetActive(this.goLockBGList[j].gameObject, false);
				}
				if (checkbox.isChecked && j != m_index - 1)
				{
					remaining++;
				}
				if (!checkbox.gameObject.activeInHierarchy)
				{
					this.ShowLock(j + 1, true, true);
				}
			}
			lockedCount = remaining;
		}
		// The cost message uses the lock count just computed; the formula matches
		// EquipmentWashBaseDataResponse.
		string msg = string.Empty;
		if (this.washFreeNum > 0)
		{
			msg = "亲，今日你还剩" + this.washFreeNum + "次免费洗炼";
		}
		else
		{
			int baseCost = 1;
			if (this.equipmentWashBaseDataResponse != null)
			{
				int lockCost = this.equipmentWashBaseDataResponse.LockTroughGoodNum * lockedCount * baseCost;
				int totalCost = baseCost + lockCost;
				msg = "本次洗练花费" + totalCost + "个洗练石";
				if (lockCost != 0)
				{
					msg = string.Concat(new object[]
					{
						msg,
						"(其中",
						lockCost,
						"个用于锁定)"
					});
				}
			}
		}
		if (this.goXiLian != null)
		{
			this.goXiLian.SetCostTip(msg);
		}
	}
	public void OnLockXiLianItems(bool[] m_openlist)
	{
		// Applies a full set of lock states and requires exactly three entries, matching
		// goLockBGList. Every box is shown first. When exactly two are locked, the unlocked one is
		// hidden to keep the two-lock limit. Example: [true, false, true] hides index 1.
		if (m_openlist.Length != 3 || m_openlist.Length != this.goLockBGList.Length)
		{
			Debug.Log("error!");
			return;
		}
		int lockedCount = 0;
		int index = 0;
		for (int i = 0; i < m_openlist.Length; i++)
		{
			Utils.SetActive(this.checkBoxItems[i].gameObject, true);
			this.checkBoxItems[i].isChecked = m_openlist[i];
			Utils.SetActive(this.goLockBGList[i].gameObject, m_openlist[i]);
			if (m_openlist[i])
			{
				lockedCount++;
			}
			else
			{
				index = i;
			}
		}
		if (lockedCount == 2)
		{
			Utils.SetActive(this.checkBoxItems[index].gameObject, false);
			Utils.SetActive(this.goLockBGList[index].gameObject, false);
		}
		string msg = string.Empty;
		if (this.washFreeNum > 0)
		{
			msg = "亲，今日你还剩" + this.washFreeNum + "次免费洗炼";
		}
		else
		{
			int baseCost = 1;
			if (this.equipmentWashBaseDataResponse != null)
			{
				int lockCost = this.equipmentWashBaseDataResponse.LockTroughGoodNum * lockedCount * baseCost;
				int totalCost = baseCost + lockCost;
				msg = "本次洗练花费" + totalCost + "个洗练石";
				if (lockCost != 0)
				{
					msg = string.Concat(new object[]
					{
						msg,
						"(其中",
						lockCost,
						"个用于锁定)"
					});
				}
			}
		}
		if (this.goXiLian != null)
		{
			this.goXiLian.SetCostTip(msg);
		}
	}
	private void ShowLock(int m_index, bool m_show, bool m_changeCheck = false)
	{
		Debug.Log(" -----------锁定洗练项: " + m_index);
		// Indexes are 1-based, and out-of-range ones return silently after the log. With
		// m_changeCheck, the box is also unchecked and its lock background hidden, whatever m_show
		// is.
		if (m_index < 1 || m_index > this.checkBoxItems.Length || m_index > this.goLockBGList.Length)
		{
			return;
		}
		Utils.SetActive(this.checkBoxItems[m_index - 1].gameObject, m_show);
		if (m_changeCheck)
		{
			this.checkBoxItems[m_index - 1].isChecked = false;
			if (this.goLockBGList != null)
			{
				Utils.SetActive(this.goLockBGList[m_index - 1].gameObject, false);
			}
		}
	}
	public void ShowLockAll(bool m_show, bool m_changeCheck = false)
	{
		for (int i = 0; i < this.checkBoxItems.Length; i++)
		{
			this.ShowLock(i + 1, m_show, m_changeCheck);
		}
	}
	public void SetXiLianShi(int m_value)
	{
		if (this.goXiLian != null)
		{
			this.goXiLian.SetXiLianShi(m_value);
		}
	}
	private void OnOpenXiLianAdd()
	{
		// The shop request (code 6) is sent only when the purchase viewer is not already open. The
		// viewer is then filled from the cached shop response and filled again when
		// WashStoneShopResponse arrives.
		EasyGoodsBuyViewer easyGoodsBuyViewer = SceneManager.Instance.getSceneViewer<EasyGoodsBuyViewer>(60808);
		if (easyGoodsBuyViewer == null)
		{
			RequestFactory.SendEquipmentWashRequest(6, 0, null, 255, 0);
			easyGoodsBuyViewer = SceneManager.Instance.loadScene<EasyGoodsBuyViewer>(60808);
		}
		this.UpdateXiLianAdd(this.washStoneShopResponse);
	}
	private void UpdateXiLianAdd(WashStoneShopResponse m_washStoneShopResponse)
	{
		// Does nothing unless the purchase viewer is loaded. The prices for 1, 10 and 100 stones
		// line up by position with moneyValue. Without shop data, the viewer gets blanks and null
		// arrays. The callback name is OnAddXiLian in both cases.
		EasyGoodsBuyViewer easyGoodsBuyViewer = SceneManager.Instance.getSceneViewer<EasyGoodsBuyViewer>(60808);
		if (easyGoodsBuyViewer == null)
		{
			return;
		}
		if (m_washStoneShopResponse != null && m_washStoneShopResponse.StoreResponse != null)
		{
			StoreResponse storeResponse = m_washStoneShopResponse.StoreResponse;
			ItemDetailResponse itemDetail = storeResponse.ItemDetail;
			string title = "洗练石购买";
			string goodsName = (itemDetail == null) ? string.Empty : itemDetail.GoodsName;
			string iconAtlas = (itemDetail == null) ? string.Empty : itemDetail.IconID.ToString();
			string description = (itemDetail == null) ? string.Empty : itemDetail.Description;
			int[] priceByValue = new int[]
			{
				m_washStoneShopResponse.PriceBy1,
				m_washStoneShopResponse.PriceBy10,
				m_washStoneShopResponse.PriceBy100
			};
			string moneyName = "元宝";
			int[] moneyValue = new int[]
			{
				1,
				10,
				100
			};
			string buyGoodsUnit = "个";
			easyGoodsBuyViewer.SetInfo(title, iconAtlas, goodsName, description, priceByValue, moneyName, moneyValue, buyGoodsUnit, base.gameObject, "OnAddXiLian");
		}
		else
		{
			easyGoodsBuyViewer.SetInfo(string.Empty, string.Empty, string.Empty, string.Empty, null, string.Empty, null, string.Empty, base.gameObject, "OnAddXiLian");
		}
	}
	private void OnAddXiLian(int m_key)
	{
		// The viewer's key is 1-based and is sent 0-based, so key 2 becomes 1.
		RequestFactory.SendEquipmentWashRequest(7, 0, null, 255, (byte)(m_key - 1));
	}
	public void PlayJinJieAnimation()
	{
		if (this.animationJinJie3 != null)
		{
			// The instance is created at z -1 under this object and destroyed after two seconds.
			GameObject inst = Utils.getInst(base.gameObject, this.animationJinJie3, new Vector3(0f, 0f, -1f));
			if (inst != null)
			{
				UnityEngine.Object.Destroy(inst, 2f);
			}
		}
	}
	public void UpdatePlayerProperty(Property p, object value)
	{
		// Handles exactly the three properties registered in Awake and ignores any others.
		if (p == Property.fight_capacity)
		{
			// Shifting before storing keeps the previous value. Example: 1000 then 1200 gives old
			// 1000 and new 1200.
			this.capacity_value_old = this.capacity_value_new;
			this.capacity_value_new = (int)value;
			KaiGuangChengGongViewer sceneViewer = SceneManager.Instance.getSceneViewer<KaiGuangChengGongViewer>(60809);
			if (sceneViewer != null)
			{
				sceneViewer.SetValue(this.capacity_value_old);
				sceneViewer.SetValue2(this.capacity_value_new);
			}
		}
		else if (p == Property.wash_stone_num)
		{
			this.washStoneNum = (int)value;
			this.SetXiLianShi(this.washStoneNum);
		}
		else if (p == Property.wash_free_num)
		{
			this.washFreeNum = (int)value;
			// Rebuilds the cost message with the new free-wash count, using the same formula as
			// EquipmentWashBaseDataResponse.
			string msg = string.Empty;
			if (this.washFreeNum > 0)
			{
				msg = "亲，今日你还剩" + this.washFreeNum + "次免费洗炼";
			}
			else
			{
				int baseCost = 1;
				int lockedCount = 0;
				for (byte i = 0; i < this.checkBoxItems.Length; i += 1)
				{
					if (this.checkBoxItems[i].isChecked)
					{
						lockedCount++;
					}
				}
				if (this.equipmentWashBaseDataResponse != null)
				{
					int lockCost = this.equipmentWashBaseDataResponse.LockTroughGoodNum * lockedCount * baseCost;
					int totalCost = baseCost + lockCost;
					msg = "本次洗练花费" + totalCost + "个洗练石";
					if (lockCost != 0)
					{
						msg = string.Concat(new object[]
						{
							msg,
							"(其中",
							lockCost,
							"个用于锁定)"
						});
					}
				}
			}
			if (this.goXiLian != null)
			{
				this.goXiLian.SetCostTip(msg);
			}
		}
	}
}

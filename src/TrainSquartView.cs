/*
 * Screen for speeding up one general's training. It shows the chosen general's experience bar and
 * icon, the exploit cost, gold, exploit and the CD_TYPE_RAPID_3 cooldown. Setting Response
 * directly, through OnActivateGeneral, or from a general update with the same id reruns Init,
 * which rebuilds the icon. Start asks for the training list, whose TrainResponse sets the cost,
 * and while enabled the view listens to cooldowns, gold and exploit. OnSpurt checks the stored
 * exploit against that cost before sending the train request.
 */
using UnityEngine;
using com.think.data.prefab;
using com.think.messages;
using System.Collections.Generic;
using com.think.data.cache;
using com.think.data.cache.general;
using com.think.io;
using com.think.data.cache.player;
using com.think.data.cache.cd;

public class TrainSquartView : SceneViewer, IGeneralUpdater, PlayerPropertyUpdater, IUpdater{

	public Transform transSelectionGeneral;

	public UISlider slider;

	public UILabel labelRate;

	public UILabel labelCdTime;

	public UILabel labelCostExploit;

	public UILabel labelGold;
	
	public UILabel labelExploit;

	private int playerExploit;

	public GeneralsListScript gls;

	public iTweenGroup squartArtParent;

	private int cdTime;

	public GameObject objGeneralIcon;

	private GeneralResponse response;

	private PlayerTrainListResponse trainResponse;

	private GeneralListItemViewScript currentGeneral;

	public GeneralResponse Response{
		get {
			return response;
		}
		set {
			response = value;
			// Each assignment rebuilds the panel, including the icon.
			Init ();
		}
	}

	protected override void _OnStart ()
	{
		base._OnStart ();
		gls.ParentViewer = this;
		Init ();
		RequestFactory.GetPlayerTrainRequest (9, 0, 0);
	}

	public PlayerTrainListResponse TrainResponse{
		set {
			trainResponse = value;
			// The cost label is set only here, so it stays unset until the list arrives.
			labelCostExploit.text = "花费军功" + trainResponse.Consume_exploit;
		}
	}

	protected override void _OnEable ()
	{
		base._OnEable ();
		CDTimeManager.instance.regist (this);
		PlayerManager.instance.Regist (Property.gold, this, true);
		PlayerManager.instance.Regist (Property.exploit, this, true);
	}

	protected override void _OnDisable ()
	{
		base._OnDisable ();
		CDTimeManager.instance.unregist (this);
		PlayerManager.instance.Unregist(Property.gold, this);
		PlayerManager.instance.Unregist(Property.exploit, this);
	}

	void Init()
	{
		if (response != null) {
				showNotify ();
				// Float division: Exp 30 of 120 gives 0.25 on the slider and the label 30/120.
				float rate = (float)response.Exp / response.UpgradeNeedExp;
				labelRate.text = "" + response.Exp + "/" + response.UpgradeNeedExp;
                Utils.SetActive(objGeneralIcon, true);
				slider.sliderValue = rate;

			// The previous icon is hidden and then destroyed, so only one icon sits under
			// transSelectionGeneral. Destroy takes effect at frame end, so hiding it first removes
			// it from view at once.
			if(currentGeneral != null)
			{
				Utils.SetActive(currentGeneral.gameObject, false);
				GameObject.Destroy(currentGeneral.gameObject);
				currentGeneral = null;
			}

			// The prefab key is offset by General_type, so each type can have its own icon prefab.
			Object generalPrefab = PrefabComponentManager.instance.GetPrefabComponent (Param.GENERAL_LIST_ITEM_TRAIT1 + response.General_type);
			GameObject go = Utils.getInst(transSelectionGeneral.gameObject, generalPrefab);
			currentGeneral = go.GetComponent<GeneralListItemViewScript> ();
			currentGeneral.Response = response;
			currentGeneral.IsActivateLv = true;
			currentGeneral.IsActivateSpecialty = false;
			// The icon is for display only: its collider is off, so it takes no clicks.
			currentGeneral.gameObject.GetComponent<BoxCollider> ().enabled = false;
			currentGeneral.IsActivateGeneralRoot = false;
				} else {
						// With no general the bar and icon are hidden, but the previous icon
						// object is kept.
						hideNotify();
				}
	}

	private void showNotify()
	{
		Utils.SetActive (labelRate.gameObject, true);
		Utils.SetActive (slider.gameObject, true);
		if(currentGeneral != null)
		{
			Utils.SetActive(currentGeneral.gameObject, true);
		}
	}

	private void hideNotify()
	{

		Utils.SetActive (labelRate.gameObject, false);
		Utils.SetActive (slider.gameObject, false);
		if(currentGeneral != null)
		{
			Utils.SetActive(currentGeneral.gameObject, false);
		}
	}

	private void OnActivateGeneral(GeneralResponse general)
	{
		Response = general;
	}

	private void OnSpurt()
	{
		if (response != null && trainResponse != null) {
			// Merit that covers the cost is enough; nothing happens before TrainResponse arrives.
			if(playerExploit >= trainResponse.Consume_exploit)
			{
				// The art group starts only if it is not already running, so repeated clicks don't
				// restart it.
				if(!squartArtParent.startGroup)
				{
					squartArtParent.OnStart();
				}
				RequestFactory.GetPlayerTrainRequest (6, 0, response.General_id);
			}
			else
			{
				// Too little exploit shows a tip and sends nothing.
				appendTip("军功不足", 13);
			}
				
		}
	}

	private void ClearCd()
	{
		if (response != null) {
				CDTimeResponse cdResponse = CDTimeManager.instance.GetCDTimeResponseByType (Param.CD_TYPE_RAPID_3);
				if (cdResponse != null && cdResponse.CdTime > 0) {
						RequestWrapper request;
						RequestHelper.GetCDTimeRequest (out request, 0, cdResponse.Id);
						QueueCache.instance.sendRequest (request, true);
				}
		}
	}

	#region IUpdater implementation

	public void UpdateItem (IUpdateItem item, UpdateType type)
	{
		if (type == UpdateType.Update || type == UpdateType.Add) {
				if (item.GetUpdateItemType () == UpdateItemType.CDTime) {
						CDTimeResponse ctr = (item as CDTimeItem).Response;
						if (ctr.Type == Param.CD_TYPE_RAPID_3) {
								Utils.SetActive (labelCdTime.gameObject, true);
								cdTime = ctr.CdTime;
								labelCdTime.text = Utils.GetDurationTimeString(ctr.CdTime);
								labelCdTime.color = Color_.GetCdColor (ctr.Color);
						}
				}
				if (item.GetUpdateItemType () == UpdateItemType.General) {
						GeneralItem gi = (item as GeneralItem);
						// Only updates for the displayed general refresh the view, and each
						// refresh rebuilds its icon.
						if (response != null && response.General_id == gi.Response.General_id) {
								Response = gi.Response;
						}
				}
		} else if (type == UpdateType.Remove) {
				if (item.GetUpdateItemType () == UpdateItemType.CDTime) {
						CDTimeResponse ctr = (item as CDTimeItem).Response;
						if (ctr.Type == Param.CD_TYPE_RAPID_3) {
								Utils.SetActive (labelCdTime.gameObject, false);
						}
				}
		}
	}

	public void UpdateItemList (List<IUpdateItem> items)
	{
		foreach (IUpdateItem item in items) {
						if (item.GetUpdateItemType () == UpdateItemType.CDTime) {
								CDTimeResponse ctr = (item as CDTimeItem).Response;
								if (ctr.Type == Param.CD_TYPE_RAPID_3) {
										Utils.SetActive (labelCdTime.gameObject, true);
										labelCdTime.text = Utils.GetDurationTimeString(ctr.CdTime);
										labelCdTime.color = Color_.GetCdColor (ctr.Color);
										// Stops at the first matching cooldown, so general items
										// after it in the list are not checked.
										return;
								}
						} else if (item.GetUpdateItemType () == UpdateItemType.General) {
								GeneralItem gi = (item as GeneralItem);
								if (response != null && response.General_id == gi.Response.General_id) {
										Response = gi.Response;
								}
						}
				}
		}
	#endregion
	#region PlayerPropertyUpdater implementation
	public void UpdatePlayerProperty (Property p, object value)
	{
		if (p == Property.gold) {
						labelGold.text = System.Convert.ToString (value);
				} else if (p == Property.exploit) {
			// Kept for OnSpurt's cost check; value must be a boxed int, or the unboxing cast
			// throws.
			playerExploit = (int)value;
						labelExploit.text = System.Convert.ToString (value);
						if (response != null) {
								// Every exploit change while a general is shown passes its id to
								// AddGeneralEventToTrain.
								robot.RobotScript.instance.AddGeneralEventToTrain (response.General_id);
						}
				}
	}
	#endregion
}

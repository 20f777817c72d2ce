/*
 * Shows one general's name, level, experience progress and icon, and hides these five widgets
 * while no response is set. Assigning Response fills in or hides the widgets. While enabled, the
 * view is registered with GeneralManager, so updates for the same general id reach UpdateItem and
 * refresh the display.
 */
using System;
using System.Collections.Generic;
using com.think.data.cache;
using com.think.data.cache.general;
using com.think.messages;
using UnityEngine;

public class TrainGeneralInfoViewScript : MonoBehaviour, IGeneralUpdater
{
	public UILabel labelName;
	public UILabel labelLevel;
	public UILabel labelRate;
	public UISprite  spriteIcon;
	public UISlider slider;
	private GeneralResponse response;

	/// <summary>
	/// Setting this property, including to null, at once redraws or hides the widgets through Init.
	/// </summary>
	public GeneralResponse Response {
		get {
			return this.response;
		}
		set {
			response = value;
			Init ();
		}
	}

	void Awake ()
	{
		// Widgets start hidden so nothing shows before a response is assigned.
		hideNotify ();
	}

	// Registers each time the panel is enabled; OnDisable unregisters.
	void OnEnable ()
	{
		GeneralManager.instance.regist (this);
	}

	void OnDisable ()
	{
		GeneralManager.instance.unregist (this);
	}

	void Init ()
	{
		if (response != null) {
			showNotify ();
			labelName.text = response.Name;
			labelLevel.text = "(" + response.Level + "级)";
			// The float cast avoids integer division; for example 30 of 120 experience gives a
			// slider value of 0.25.
			float rate = (float)response.Exp / response.UpgradeNeedExp;
			labelRate.text = string.Empty + response.Exp + "/" + response.UpgradeNeedExp;
			slider.sliderValue = rate;
			Utils.ChangeGeneralSpriteIcon (spriteIcon, Convert.ToString (response.Icon));
		} else {
			hideNotify ();
		}

	}

	void showNotify ()
	{
		Utils.SetActive (labelName.gameObject, true);
		Utils.SetActive (labelLevel.gameObject, true);
		Utils.SetActive (labelRate.gameObject, true);
		Utils.SetActive (spriteIcon.gameObject, true);
		Utils.SetActive (slider.gameObject, true);
	}

	void hideNotify ()
	{
		Utils.SetActive (labelName.gameObject, false);
		Utils.SetActive (labelLevel.gameObject, false);
		Utils.SetActive (labelRate.gameObject, false);
		Utils.SetActive (spriteIcon.gameObject, false);
		Utils.SetActive (slider.gameObject, false);
	}

	public void UpdateItem (IUpdateItem item, UpdateType type)
	{
		// Only Update events for General items are handled, and only while a response is shown.
		if (response != null && type == UpdateType.Update && item.GetUpdateItemType () == UpdateItemType.General) {
			GeneralItem generalItem = (item as GeneralItem);
			// Comparing General_id makes updates for other generals leave this view unchanged;
			// assigning through Response redraws the widgets.
			if (response.General_id == generalItem.Response.General_id) {
				Response = generalItem.Response;
			}
		}
	}

	/// <summary>
	/// List updates are ignored.
	/// </summary>
	public void UpdateItemList (List<IUpdateItem> items)
	{
	}
	
}

/*
 * Shows the countdown of the CD_TYPE_RAPID_3 cooldown with a clear button, kept in sync by
 * CDTimeManager while enabled. Cooldown updates set the remaining seconds and show the widgets.
 * Update counts down one step per duration seconds and hides the widgets once the count passes
 * zero. ClearCd and OnSpurt send requests built from the cached cooldown and the assigned training
 * response.
 */
using UnityEngine;
using com.think.data.cache;
using com.think.data.cache.cd;
using com.think.messages;
using System.Collections.Generic;
using com.think.io;

public class TrainSpurtCdScript : MonoBehaviour,IUpdater {

	public UILabel labelCdTime;
	public GameObject buttonClearCd;

	private float last = 0;
	private bool isTime = false;
	private int time = 0;
	private PlayerTrainResponse response;
	public float duration = 1;
	public PlayerTrainResponse Response 
	{
		set
		{
			response = value;
		}
		get
		{
			return response;
		}
	}

	void Awake()
	{
		// Starts hidden until a matching cooldown arrives.
		hideNotify ();
	}

	void OnEnable()
	{
		CDTimeManager.instance.regist (this);
	}

	void OnDisable()
	{
		CDTimeManager.instance.unregist (this);
	}

	void Update()
	{
		if (isTime) {
			// With duration 1 and a cooldown of 3, the label reads 2, 1 and 0 on successive
			// seconds, and the widgets hide on the next tick, when time reaches -1.
			if(Time.time > last + duration) {
				last = Time.time;
				time--;
				if(time < 0)
				{
					hideNotify();
				}
				else
				{
					updateTime();
				}
			}
		}
	}

	private void showNotify()
	{
		isTime = true;
		Utils.SetActive (buttonClearCd, true);
		Utils.SetActive (labelCdTime.gameObject, true);
	}

	private void hideNotify()
	{
		isTime = false;
		Utils.SetActive (buttonClearCd, false);
		Utils.SetActive (labelCdTime.gameObject, false);
	}
	
	private void updateTime() {
		labelCdTime.text = Utils.GetDurationTimeString (time);
	}
	private void ClearCd()
	{
		if (response != null) {
				CDTimeResponse cdResponse = CDTimeManager.instance.GetCDTimeResponseByType (Param.CD_TYPE_RAPID_3);
				// Asks for a clear only while the cooldown still has time left.
				if (cdResponse != null && cdResponse.CdTime > 0) {
						RequestWrapper request;
						RequestHelper.GetCDTimeRequest (out request, 0, cdResponse.Id);
						QueueCache.instance.sendRequest (request, true);
				}
		}
	}

	private void OnSpurt()
	{
		if (response != null) {
				RequestFactory.GetPlayerTrainRequest (6, response.Site, response.General_id);
		}
	}

	#region IUpdater implementation
	public void UpdateItem (IUpdateItem item, UpdateType type)
	{
		// Add and Update are treated alike; both replace the count.
		if (type == UpdateType.Update || type == UpdateType.Add) {
				if (item.GetUpdateItemType () == UpdateItemType.CDTime) {
						CDTimeResponse ctr = (item as CDTimeItem).Response;
						// Only this cooldown type matters; others are ignored.
						if (ctr.Type == Param.CD_TYPE_RAPID_3) {
								showNotify ();
								time = ctr.CdTime;
								labelCdTime.color = Color_.GetCdColor (ctr.Color);
						}
				}
		} else if (type == UpdateType.Remove) {
				if (item.GetUpdateItemType () == UpdateItemType.CDTime) {
						CDTimeResponse ctr = (item as CDTimeItem).Response;
						if (ctr.Type == Param.CD_TYPE_RAPID_3) {
								hideNotify();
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
										showNotify ();
										time = ctr.CdTime;
										labelCdTime.color = Color_.GetCdColor (ctr.Color);
										// Stops at the first matching cooldown in the list.
										return;
								}
						}
				}
	}

	#endregion

}

/*
 * Builds a list of award buttons from GameCache.awards under the table and keeps a cooldown/claim
 * label in step with CDTimeManager. _OnStart registers with CDTimeManager only when labelAwardCd
 * is set and then calls Init, and OnBack unregisters under the same condition before the base back
 * handling runs. Init clears the table's old children and instantiates one prefab item per cached
 * award, wiring each button back to OnAward. The two update callbacks react only to CD items whose
 * Type is 12. A positive CdTime shows a countdown and dims the parent's award light; zero or
 * removal shows the claim text when a type-1 award exists, and otherwise hides the label.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using com.think.messages;
using com.think.data.cache;
using com.think.data.cache.cd;
using com.think.data.cache.player;

public class AwardsViewScript : SceneViewer, IUpdater ,ICDUpdater
{
	public GameObject prefabAwardItem;
	public UITable table;
	public UILabel labelAwardCd;
	public GameObject itemRoot;
	public GameObject mParnt;
	protected override void _OnStart ()
	{
		base._OnStart ();
		if(labelAwardCd!=null)
		{
			CDTimeManager.instance.regist(this);
		}
		Init();
		
	}
	public override void OnBack(){
		if(labelAwardCd!=null)
		{
			CDTimeManager.instance.unregist(this);
		}
		base.OnBack ();
	}
	protected override void registUpdateListener(){
	}
	protected override void unregistUpdateListener ()
	{
		
	}
	/// <summary>
	/// Base focus handling runs only when labelAwardCd is absent; with the label assigned, focusing
	/// does nothing here.
	/// </summary>
	public override void setFocus ()
	{
		if (labelAwardCd == null) {
			base.setFocus ();		
		}
		
	}
	public void Init(){
		if (itemRoot != null) {
			// Object.Destroy takes effect later in the frame, so each child is deactivated first
			// to hide it at once. The child count stays stable during the loop because destroyed
			// children are not detached until then.
			if(this.table.transform.GetChildCount ()>0){
				for(int i = 0, n = table.transform.GetChildCount(); i < n; i ++)
				{
					GameObject go = this.table.transform.GetChild(i).gameObject;
					Utils.SetActive(go, false);
					UnityEngine.Object.Destroy(go);
				}	
			}
			
			// A null or empty award cache closes the view through OnBack, which also unregisters
			// from CDTimeManager.
			if(GameCache.awards!=null&&GameCache.awards.Count>0){
				foreach(AwardMenuResponse rsp in GameCache.awards){
					GameObject go = Utils.getInst(this.table.gameObject,prefabAwardItem);
					UISlicedSprite slice = go.GetComponentInChildren<UISlicedSprite>();
				if (slice) {
					slice.spriteName = Convert.ToString(rsp.Icon);	
					}
					UILabel label = go.GetComponentInChildren<UILabel>();
					if (label) {
						label.text = rsp.Award_name;
					}
					UIButtonEventScript script = go.GetComponent<UIButtonEventScript>();
					script.functionName = "OnAward";
					script.receiver = this.gameObject;
					// The award type travels as the button's key event and comes back as OnAward's
					// argument.
					script.keyEvent = rsp.Award_type;
					FunctionNotify notify = go.GetComponent<FunctionNotify>();
					notify.FunctionId = rsp.Opration_id;
				}
				table.Reposition();	
					
			}else{
				this.OnBack();
			}
		}
	}
	/// <summary>
	/// The key is narrowed to a byte, so award types above 255 wrap.
	/// </summary>
	private void OnAward(int keyEvent){
		RequestFactory.SendAwardMenuRequest((byte)keyEvent);
	}
	
	#region IUpdater implementation

    public void UpdateItem(IUpdateItem item, UpdateType type)
    {
        if (item.GetUpdateItemType () == UpdateItemType.CDTime) {
			if(type == UpdateType.Update){
				CDTimeItem cdItem = item as CDTimeItem;
				// Only CD entries of Type 12 touch the label; a positive CdTime shows the
				// formatted remaining time in the entry's colour.
				if(cdItem.Response.Type == 12 && cdItem.Response.CdTime >0 && labelAwardCd!=null){
					Utils.SetActive(labelAwardCd.gameObject, true);
					labelAwardCd.text = Utils.GetDurationTimeString(cdItem.Response.CdTime);
					labelAwardCd.color = Color_.GetCdColor(cdItem.Response.Color);
					mParnt.SendMessage("CloseAwardLight", SendMessageOptions.DontRequireReceiver);
				}else if(cdItem.Response.Type == 12 && cdItem.Response.CdTime == 0 && labelAwardCd!=null){
					if(GameCache.awards!=null){
						foreach(AwardMenuResponse rsp in GameCache.awards){
							if(rsp.Award_type == 1){
								Utils.SetActive(labelAwardCd.gameObject, true);
								labelAwardCd.text = "可领取";
								mParnt.SendMessage("AddAwardLight", SendMessageOptions.DontRequireReceiver);
								labelAwardCd.color = Color.green;
								return;
							}
						}
					}
					Utils.SetActive(labelAwardCd.gameObject, false);
					return;
				}
			}else if(type == UpdateType.Remove){
					CDTimeItem cdItem = item as CDTimeItem;
					if(cdItem.Response.Type == 12 && labelAwardCd!=null){
						if(GameCache.awards!=null){
						foreach(AwardMenuResponse rsp in GameCache.awards){
							if(rsp.Award_type == 1){
								Utils.SetActive(labelAwardCd.gameObject, true);
								labelAwardCd.text = "可领取";
								mParnt.SendMessage("AddAwardLight", SendMessageOptions.DontRequireReceiver);
								labelAwardCd.color = Color.green;
								return;
							}
						}
					}
					Utils.SetActive(labelAwardCd.gameObject, false);
					return;
				}	
			}
		}
    }

    /// <summary>
    /// Applies the same rules as the Update branch to each item in turn. A Type-12 entry at zero
    /// returns from the whole method, so items after it in the list are not processed.
    /// </summary>
    public void UpdateItemList(List<IUpdateItem> items)
    {
        foreach (IUpdateItem item in items) {
			if(item.GetUpdateItemType () == UpdateItemType.CDTime){
				CDTimeItem cdItem = item as CDTimeItem;
				if(cdItem.Response.Type == 12 && cdItem.Response.CdTime >0 && labelAwardCd!=null){
					Utils.SetActive(labelAwardCd.gameObject, true);
					labelAwardCd.text = Utils.GetDurationTimeString(cdItem.Response.CdTime);
					labelAwardCd.color = Color_.GetCdColor(cdItem.Response.Color);
					mParnt.SendMessage("CloseAwardLight", SendMessageOptions.DontRequireReceiver);
				}else if(cdItem.Response.Type == 12 && cdItem.Response.CdTime == 0 && labelAwardCd!=null){
					if(GameCache.awards!=null){
						foreach(AwardMenuResponse rsp in GameCache.awards){
							if(rsp.Award_type == 1){
								Utils.SetActive(labelAwardCd.gameObject, true);
								labelAwardCd.text = "可领取";
								mParnt.SendMessage("AddAwardLight", SendMessageOptions.DontRequireReceiver);
								labelAwardCd.color = Color.green;
								return;
							}
						}
					}
					Utils.SetActive(labelAwardCd.gameObject, false);
					return;
				}
			}
		}
    }

    #endregion
	
}

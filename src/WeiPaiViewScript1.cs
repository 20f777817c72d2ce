/*
 * Lists the ordnance exchange entries in a grid and shows the player's ordnance fragment count.
 * _OnStart sends request type 7, and when Response is set, one WeiPaiDuiHuanScript row is
 * instantiated for each ExchangeOrdnanceResponse, followed by a single grid reposition. The
 * fragments label updates only while the view is enabled, through the registration in _OnEable.
 */
using System;
using UnityEngine;
using com.think.data.cache.player;
using com.think.messages;
using com.think.data.prefab;

public class WeiPaiViewScript1 : SceneViewer,PlayerPropertyUpdater
{
	public GameObject prefabs;
	public UIGrid grid;
	public UILabel labelOrdnanceFragments;
	private ListExchangeOrdnanceResponse response;
	public ListExchangeOrdnanceResponse Response{
		set{
			this.response=value;
			// Earlier rows are removed first, so setting this again replaces the list.
			foreach(Transform row in grid.transform){
				Destroy(row.gameObject);
			}
			Init();
		}
		get{
			return this.response;
		}
	}
	private void Init(){
		// The row prefab is looked up again each time the list is rebuilt.
		UnityEngine.Object prefab_item=PrefabComponentManager.instance.GetPrefabComponent(Param.WEIPAI_ITEM_DUIHUAN);
		foreach(ExchangeOrdnanceResponse res in response.ListOrdnance){
			GameObject gameobj=Utils.getInst(grid.gameObject,prefab_item);
			WeiPaiDuiHuanScript wpg=gameobj.GetComponent<WeiPaiDuiHuanScript>();
			wpg.Response=res;
		}
		// Called once after all rows are added, so the layout is computed a single time.
		grid.Reposition();
	}
	protected override void _OnStart()
	{
		base._OnStart();
		RequestFactory.SendPlayerOrdnanceRequest(7,0,0,0,0,false,0,0);
	}
	protected override void _OnEable ()
	{
		base._OnEable ();
		PlayerManager.instance.Regist(Property.ordnance_fragments,this,true);
	}
	protected override void _OnDisable ()
	{
		// Unregisters here in the disable step, matching the registration made in _OnEable.
		PlayerManager.instance.Unregist(Property.ordnance_fragments,this);
		base._OnDisable ();
	}
	public void UpdatePlayerProperty (Property p, object value)
	{
		if(p==Property.ordnance_fragments){
			labelOrdnanceFragments.text=Convert.ToString(value);
		}
	}
}

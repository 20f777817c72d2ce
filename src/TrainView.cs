/*
 * Training-ground screen with six sites, each shown by a TrainItemView under its trainPositions
 * slot. Assigning Responses builds all six views and fills empty sites with a null response.
 * Assigning Response then replaces one site's data, so Responses must be assigned first. Both keep
 * the static site-to-general map and the static cost up to date, which other classes read without
 * an instance. OnUpgrade switches every site between normal and upgrade display.
 */
using UnityEngine;
using com.think.data.cache.player;
using com.think.data.cache;
using System.Collections.Generic;
using com.think.messages;
using com.think.data.prefab;
using com.think.io;

public class TrainView : SceneViewer,PlayerPropertyUpdater {
	
	public Transform[] trainPositions;
	
	public GameObject prefabTrainItem;
		
	public UILabel labelExploit;
	
	public UILabel labelGold;
	
	public UILabel labelTrainNums;

	public UILabel labelUpgrade;

	private bool isUpgradeState = false;

	/// <summary>
	/// Keyed by site, holding only sites whose general id is nonzero.
	/// </summary>
	private static Dictionary<byte,int> generalIds = new Dictionary<byte, int> ();

	private TrainItemView[] items;

	private PlayerTrainListResponse responses;

	public static int Consume_exploit;
	
	public PlayerTrainListResponse Responses
	{
		set
		{
			responses = value;
			Init ();
		}
	}

	public PlayerTrainResponse Response{
		set {
			UpdateResponse(value);
		}
	}

	public static Dictionary<byte, int> GeneralIds {
		get {
			return generalIds;
		}
	}

	protected override void _OnStart ()
	{
		base._OnStart ();
		RequestFactory.GetPlayerTrainRequest(0,0,0);
	}

	protected override void _OnEable ()
	{
		base._OnEable ();
		PlayerManager.instance.Regist (Property.train_num, this, true);
		PlayerManager.instance.Regist (Property.gold, this, true);
		PlayerManager.instance.Regist (Property.exploit, this, true);
	}

	protected override void _OnDisable ()
	{
		base._OnDisable ();
		PlayerManager.instance.Unregist(Property.train_num, this);
		PlayerManager.instance.Unregist(Property.gold, this);
		PlayerManager.instance.Unregist(Property.exploit, this);
	}

	private void Init()
	{
		// Six sites are fixed. covered marks the sites the list filled, so a Site outside 0-5
		// throws here.
		bool[] covered = new bool[6];
		items = new TrainItemView[6];
		generalIds.Clear ();
		Consume_exploit = responses.Consume_exploit;
		if (responses.PlayerTrainList != null) {
				foreach (PlayerTrainResponse p in responses.PlayerTrainList) {
						GameObject go = Utils.getInst (trainPositions [p.Site].gameObject, prefabTrainItem);
						covered [p.Site] = true;
						TrainItemView itemView = go.GetComponent<TrainItemView> ();
						itemView.ParentViewer = this;
						itemView.Response = p;
						itemView.Site = p.Site;
						items [p.Site] = itemView;
						// The map, cleared above, is rebuilt from the list; UpdateResponse changes it
						// between lists.
						if (p.General_id != 0 && !generalIds.ContainsKey (p.Site)) {
								generalIds.Add (p.Site, p.General_id);
						}
				}
		}
		
		// The byte counter matches the byte Site type and the map key.
		for (byte i = 0, l = (byte)covered.Length; i < l; i ++) {
			if(!covered[i])
			{
				GameObject go = Utils.getInst (trainPositions [i].gameObject, prefabTrainItem);
				TrainItemView itemView = go.GetComponent<TrainItemView> ();
				itemView.ParentViewer = this;
				itemView.Response = null;
				itemView.Site = i;
				items [i] = itemView;
			}
		}
	}

	private void UpdateResponse(PlayerTrainResponse response)
	{
		List<PlayerTrainCaoDianResponse> caodianList = null;
		if (items[response.Site].Response != null) {
			caodianList = items[response.Site].Response.CaoDianList;
		}
		// A reply without a CaoDianList keeps the one the site already had.
		if (caodianList != null && response.CaoDianList == null) {
			response.CaoDianList = caodianList;
		}
		items [response.Site].Response = response;
		// Map upkeep: id 0 removes the site, and a nonzero id adds or replaces it; e.g. site 2
		// going from general 15 to 0 drops key 2.
		if (generalIds.ContainsKey (response.Site)) {
				if (response.General_id == 0) {
					generalIds.Remove (response.Site);
				}else {
		    		generalIds [response.Site] = response.General_id;
			}
			}else if(response.General_id != 0) {
	    		generalIds.Add (response.Site, response.General_id);
	    }
		// Leaving upgrade mode here re-inits every site, so the changed one redraws in normal
		// view.
		if (isUpgradeState) {
			OnUpgrade();
		}
		TrainSelectView trainSelectView = global::SceneManager.Instance.getSceneViewer<TrainSelectView> (60036);
		if (trainSelectView) {
			// The selection view is refreshed if it has no response yet or shows this same site.
			if(trainSelectView.Response == null || trainSelectView.Response.Site == response.Site) {
				trainSelectView.Response = response;
			}
		}
	}

	private void OnUpgrade()
	{
		// Each call flips the mode. From upgrade mode the items re-Init and the button shows the
		// upgrade text; otherwise the items show upgrade controls and the button offers cancel.
		if (isUpgradeState) {
				foreach (TrainItemView p in items) {
						p.Init ();
				}
				isUpgradeState = false;
				labelUpgrade.text = "升级校场设施";
		} else {
				foreach (TrainItemView p in items) {
						p.ShowUpgrade ();
				}
				isUpgradeState = true;
				labelUpgrade.text = "取消升级";
		}
	}

	private void OnSpurt()
	{
        global::SceneManager.Instance.loadScene(60037);
	}

	#region regist implementation of PlayerPropertyUpdater
	public void UpdatePlayerProperty (Property p, object value)
	{
		if (p == Property.train_num) {
						labelTrainNums.text = System.Convert.ToString (value);
				} else if (p == Property.gold) {
						labelGold.text = System.Convert.ToString (value);
				} else if (p == Property.exploit) {
						labelExploit.text = System.Convert.ToString (value);
				}
	}
	#endregion
}

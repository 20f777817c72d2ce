using UnityEngine;
using com.think.messages;
using com.think.data.prefab;

public class BattleCrossFightLogViewScript : SceneViewer {
	public GameObject[] tabelNode;
	public UILabel[] lableNoCup;
	public GameObject[] items;
	private BattleCrossFightLogListScript battleCrossFightLogList;
	private System.Collections.Generic.List<NewCrossServerKingsTrophyResponse> trophyList;
	public System.Collections.Generic.List<NewCrossServerKingsTrophyResponse> TrophyList{
		set{
			trophyList = value;
			Init ();
		}
	}
	/// <summary>
	/// Trophy history: each block shows up to three trophies. The block count grows by one per
	/// three entries, for example 7 entries give 3 blocks, and 10 or more give 0 blocks.
	/// </summary>
	private void Init(){
		int count = 0;
		// Reads element 0 before any count or null check, so the list must be non-empty.
		string title = trophyList[0].Activity_num;
		if(trophyList.Count<=3){count =1;}else if (trophyList.Count<=6){count =2;}else if (trophyList.Count<=9){count=3;}
		for(int j =0;j<count;j++){
		if (trophyList != null) {
			items[j].SetActive(true);
				for(int i = 0;i<trophyList.Count;i++){
					if(title != trophyList[i].Activity_num){

						continue;
					}
					title = trophyList[i].Activity_num;
					items[j].transform.GetChild(0).GetComponent<UILabel>().text = trophyList[i].Activity_num;
					// The slot index is j*3+i. With i running over the whole list, the tabelNode
					// array needs at least as many slots as any matching i reaches.
					battleCrossFightLogList = Utils.getInst(tabelNode[(j)*3+i].gameObject, PrefabComponentManager.instance.GetPrefabComponent(72053)).GetComponent<BattleCrossFightLogListScript>();
					battleCrossFightLogList.Response = trophyList[i];
				}
				lableNoCup[j].gameObject.SetActive(false);
		}
		
	}
}
	private void OnBack(){
		base.OnBack();
	}
	private void OnWarList(){
		OnBack();
	}
}

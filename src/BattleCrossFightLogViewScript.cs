using UnityEngine;
using com.think.messages;
using com.think.data.prefab;
using System.Linq;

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
	/// Trophy history: block j shows the j-th season's trophies (up to three) in its own three slots,
	/// the seasons in the list's order. The block count grows by one per three entries, for example
	/// 7 entries give 3 blocks, and 10 or more give 0 blocks.
	/// </summary>
	private void Init(){
		int count = 0;
		// Reads element 0 before any count or null check, so the list must be non-empty.
		string title = trophyList[0].Activity_num;
		if(trophyList.Count<=3){count =1;}else if (trophyList.Count<=6){count =2;}else if (trophyList.Count<=9){count=3;}
		for(int j =0;j<count;j++){
		if (trophyList != null) {
			items[j].SetActive(true);
			title = trophyList.Select(t => t.Activity_num).Distinct().ElementAt(j);
			int slot = j * 3;
				for(int i = 0;i<trophyList.Count;i++){
					if(title != trophyList[i].Activity_num){

						continue;
					}
					items[j].transform.GetChild(0).GetComponent<UILabel>().text = trophyList[i].Activity_num;
					// Block j's entries fill its own slots j*3 to j*3+2.
					battleCrossFightLogList = Utils.getInst(tabelNode[slot++].gameObject, PrefabComponentManager.instance.GetPrefabComponent(72053)).GetComponent<BattleCrossFightLogListScript>();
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

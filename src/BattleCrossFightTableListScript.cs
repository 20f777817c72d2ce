using UnityEngine;
using com.think.messages;

/// <summary>
/// Fills the prefab's fixed slots in order. Extra responses and extra slots are ignored, so a
/// shorter list leaves the remaining slots untouched.
/// </summary>
public class BattleCrossFightTableListScript : MonoBehaviour {
	public System.Collections.Generic.List<BattleCrossFightTableItemScript> battlePlayers;
	public BattleCrossFightTableViewScript MParnt{
		get;
		set;
	}
	public System.Collections.Generic.List<NewCrossServerKingsFightTableResponse> FightTableList{
		set{
			int i = 0;
			int j = 0;
			System.Collections.Generic.List<NewCrossServerKingsFightTableResponse> list = value;
			if (list != null) {
				for(int u = list.Count,t = battlePlayers.Count; i < u && j < t;i++,j++){
					battlePlayers[i].Response = list[i];
					battlePlayers[i].MParent = MParnt;
				}	
			}
		}
	}
}

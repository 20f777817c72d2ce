/*
 * Hands fight-table entries to the preassigned item slots in order, giving each slot the parent
 * view as well; a null list changes nothing.
 */
using UnityEngine;
using com.think.messages;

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
				// The loop stops at the shorter of entries and slots: 3 entries with 4 slots fill
				// slots 0–2 and leave slot 3 as it was.
				for(int listCount = list.Count,slotCount = battlePlayers.Count; i < listCount && j < slotCount;i++,j++){
					battlePlayers[i].Response = list[i];
					battlePlayers[i].MParent = MParnt;
				}	
			}
		}
	}
}

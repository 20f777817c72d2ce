/*
 * Shows one match with both names, giving the result from the local player's side. ShowFightLog
 * requests the fight by Fight_id, closes the parent view and sets GameCache.IsLockFightResult.
 */
using UnityEngine;
using com.think.messages;
using com.think.data.cache.player;

public class BattleCrossRecordSelfItemTop : MonoBehaviour {
	
	public UILabel labelFightName;
	public UILabel labelUserName;
	public UILabel labelResult;
	public PlayerResponse pRes;
	public BattleCrossRecordSelfScript MParnt{
		get;
		set;
	}
	private NewCrossServerKingsFightLogResponse response;
	public NewCrossServerKingsFightLogResponse Responce{
		set{
			response = value;
			Init();
		}
	}
	public PlayerResponse PRes{
		set{
			pRes = value;
			
		}		
	}
	private void Init(){
		if (response != null) {
			labelFightName.text = response.Fight_name;
			labelUserName.text = response.User_name + " VS  " + response.Target_name;
			long self = System.Convert.ToInt64(PlayerManager.instance.GetProperty(Property.user_long_id));
			// State is read from User_id's side: it is shown as-is when the local player is that
			// user or is not in the match at all.
			if(response.User_id == self){
				labelResult.color = GetWinOrLoseColor(response.State);
				labelResult.text = GetWinOrLose(response.State);
			}
			else if(response.User_id != self && response.Target_user_id != self){
				labelResult.color = GetWinOrLoseColor(response.State);
				labelResult.text = GetWinOrLose(response.State);
			}
			else{
				// When the local player is the target, the result flips: State 2 shows as a win,
				// and any other state, including 0, shows as a loss. Example: State 1 with the
				// local player as target shows the red loss text.
				byte shownState = 0;
				if(response.State == 2)
				{
					shownState = 1;
				}
				else
				{
					shownState = 2;
				}
				labelResult.color = GetWinOrLoseColor(shownState);
				labelResult.text = GetWinOrLose(shownState);
			}
		}
	}
	
	private string GetWinOrLose(byte state){
		string result = string.Empty;
		switch(state){
		case 1:
			result = "胜";
			break;
		case 2:
			result = "负";
			break;
		}
		return result;
	}
	private Color GetWinOrLoseColor(byte state){
		Color result = new Color();
		switch(state){
		case 1:
			result = Color.green;
			break;
		case 2:
			result = Color.red;
			break;
		}
		return result;
	}


	private void ShowFightLog(){
		// Unlike the plain row, Fight_id goes in the fourth argument with request code 6, and the
		// result lock is set after the parent closes.
		RequestFactory.SendNewCrossServerKingsFightRequest(6,-1,-1,response.Fight_id,-1,null);
		MParnt.OnBack();
		GameCache.IsLockFightResult = true;
	}

}

/*
 * One row of the player's own fight log. Setting Responce shows the opponent and a coloured result
 * from State. ShowFightLog requests the fight by Fight_id and then closes the parent and a sibling
 * view.
 */
using UnityEngine;
using com.think.messages;

public class BattleCrossRecordSelfItemScript : MonoBehaviour {
	public UILabel labelFightName;
	public UILabel labelUserName;
	public UILabel labelResult;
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
	private void Init(){
		if (response != null) {
			labelUserName.text = response.Target_name;
			
			labelResult.color = GetWinOrLoseColor(response.State);
			labelResult.text = GetWinOrLose(response.State);
		}
	}
	
	/// <summary>
	/// State 1 gives the win text and green, and 2 gives the loss text and red. Any other state
	/// yields empty text and a default Color, which is all zeros.
	/// </summary>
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
		RequestFactory.SendNewCrossServerKingsFightRequest(7,response.Fight_id,-1,-1,-1,null);
		MParnt.OnBack();
		// The sibling is found as the third child (index 2) of the parent's parent, so that
		// hierarchy order must hold.
		MParnt.transform.parent.GetChild(2).GetComponent<BattleCrossViewScript>().OnBack();
	}
}

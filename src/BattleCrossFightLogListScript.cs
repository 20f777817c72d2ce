/*
 * Shows one trophy entry: setting Response fills the season and user labels and picks a cup sprite
 * from Trophy_type, and OnCheck opens that user's profile.
 */
using UnityEngine;
using com.think.messages;

public class BattleCrossFightLogListScript : MonoBehaviour {
	public UILabel labelTitle;
	public UILabel labelName;
	public UISprite cupSprite;
	private NewCrossServerKingsTrophyResponse response;
	public NewCrossServerKingsTrophyResponse Response{
		set{
			response = value;
			Init ();
		}
	}
	private void Init(){
		if (response != null) {
			labelTitle.text = response.Activity_num;
			labelName.text = response.UserName;
			// Types 2 and 3 also resize the sprite; a type outside 1–3 leaves the sprite as the
			// prefab had it.
			switch (response.Trophy_type) {
			case 1:
				cupSprite.spriteName = Param.BATTLE_CROSS_CUP_1ST;
				break;
			case 2:
				cupSprite.spriteName = Param.BATTLE_CROSS_CUP_2ND;
				cupSprite.transform.localScale = new Vector3(65,130);
				break;
			case 3:
				cupSprite.spriteName = Param.BATTLE_CROSS_CUP_3RD;
				cupSprite.transform.localScale = new Vector3(74,119);
				break;
			}
				
		}
	}
	/// <summary>
	/// Reads response directly, so Response must have been set first.
	/// </summary>
	private void OnCheck(){
		PlayerViewer playerViewer = SceneManager.Instance.loadScene<PlayerViewer>(60085);
		playerViewer.UserID = response.User_id;
	}
}

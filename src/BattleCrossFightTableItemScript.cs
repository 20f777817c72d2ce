/*
 * Displays one pairing of the cross-server fight table. Setting Response fills names and icons and
 * resets both backgrounds. For a finished match it then colours the winner by State: 1 for the
 * player side, 2 for the target side, and 0 disables the button. A null response shows
 * placeholders. OnFight requests this pairing's fight and hides scene 60912, and OnSelectionPlayer
 * opens either side's profile unless it is the local player.
 */
using UnityEngine;
using com.think.messages;
using com.think.data.cache.player;

public class BattleCrossFightTableItemScript : MonoBehaviour {
	public UILabel labelPlayerName;
	public UILabel labelTargetName;
	public UILabel labelButtonName;
	public UISprite spritePlayerIcon;
	public UISprite spriteTargetIcon;
	public UISprite[] spriteBackground;
	public UIButtonEventScript buttonBet;
	private Color successColorS = Color_.GetColor(0, 255, 223);
	private Color successColorL = Color_.GetColor(158, 158, 158);
	public static int userId;
	private NewCrossServerKingsFightTableResponse response;
	public NewCrossServerKingsFightTableResponse Response{
		set{
			response = value;
			if(response!=null){
				// An icon of 0 leaves the sprite's current name untouched.
				if(spritePlayerIcon!=null&&response.User_icon!=0){
					spritePlayerIcon.spriteName = System.Convert.ToString(response.User_icon);	
				}
				if(spriteTargetIcon!=null&&response.Target_user_icon!=0){
					spriteTargetIcon.spriteName = System.Convert.ToString(response.Target_user_icon);	
				}
				labelPlayerName.text = response.User_name;
				labelTargetName.text = response.Target_name;
				// Backgrounds are recoloured only when exactly two sprites are assigned.
				if (spriteBackground != null && spriteBackground.Length == 2) {
					spriteBackground[0].color = spriteBackground[1].color = successColorS;
				}
				// An unfinished match keeps the default colours and button text.
				if(response.IsFinish){
					labelButtonName.text = "查看战斗";
					if(response.State == 1){
						labelPlayerName.color = Color.green;
						labelTargetName.color = successColorL;
						if (spriteBackground != null && spriteBackground.Length == 2) {
							spriteBackground[0].color = successColorS;
							spriteBackground[1].color = Color.white;
						}
						buttonBet.setState(true);
					}else if(response.State == 2){
						labelPlayerName.color = successColorL;
						labelTargetName.color = Color.green;
						if (spriteBackground != null && spriteBackground.Length == 2) {
							spriteBackground[1].color = successColorS;
							spriteBackground[0].color = Color.white;
						}
						buttonBet.setState(true);
					}else if(response.State == 0){
						/*平手*/
						buttonBet.setState(false);
						buttonBet.enabled = false;
					}
				}
			}else{
				if (spriteBackground != null && spriteBackground.Length == 2) {
					spriteBackground[0].color = spriteBackground[1].color = successColorS;
				}
				buttonBet.setState(false);
				// With no data both labels show dots, and the player name takes the button label's
				// colour.
				labelPlayerName.text = labelButtonName.text = "......";
				labelPlayerName.color = labelButtonName.color;
			}
		}
	}
	private void OnFight(){
		if(response!=null){

			RequestFactory.SendNewCrossServerKingsFightRequest16(5, response.War_zone, response.Against_id);
			SceneViewer sceneViewer = SceneManager.Instance.getSceneViewer(60912);
			Utils.SetActive(sceneViewer.gameObject, false);
		}
		
	}
	public BattleCrossFightTableViewScript MParent{
		get;
		set;
	}
	private void OnSelectionPlayer(int keyEvent){
		if(response!=null){
			// Key 1 picks the player side; any other key picks the target side.
			long userId = keyEvent == 1 ? response.User_id : response.Target_user_id;
			// The chosen id is compared with the local user id converted to Int32; a match means
			// the row is the local player, so no profile opens.
			if(userId!=System.Convert.ToInt32(PlayerManager.instance.GetProperty(Property.user_id))){
			PlayerDetailInfo.isHideGuanZhu = true;
			PlayerViewer playerViewer = SceneManager.Instance.loadScene<PlayerViewer>(60085);
			playerViewer.UserIDLong = userId;
			}
		}
	}
}

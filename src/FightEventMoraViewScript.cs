/*
 * Shows a rock-paper-scissors encounter against a general. On start it gives the player portrait a
 * material from the player icon and hooks MoraItem's result callback. Setting ModeResponse fills
 * in the names and picks a random reward icon. StartMora runs one second after the player move
 * tween and shows and starts the MoraItem. OnEndMore sends the server the request that matches the
 * result.
 */
using UnityEngine;
using com.think.data.cache.player;
using com.think.messages;
using com.think.scene.dungeonMap;
using com.think.data.rule;

public class FightEventMoraViewScript : SceneViewer
{

	protected override void _OnStart()
	{
		base._OnStart();
		Material mtNew=new Material(Shader.Find("Unlit/Transparent Colored"));
		// The icon number becomes part of the resource path, "Login/Player-" followed by the
		// number.
		string playerimage=System.Convert.ToString(PlayerManager.instance.Icon);
		mtNew.mainTexture=Utils.LoadTextureAsResource("Login/Player-"+playerimage) as Texture2D;
		texturePlayer.material=mtNew;
		mItem.ECallBack=OnEndMore;
	}

	public UISprite spriteRewardIcon;
	public UITexture texturePlayer;
	public UILabel labelPlayerName;
	public UILabel labelMonsterName;
	public MoraItem mItem;
	public GameObject objReward;

	byte rewardIndex;
	DungeonGeneralModelResponse modeResponse;

	public DungeonGeneralModelResponse ModeResponse {
		set{
			modeResponse=value;
			labelMonsterName.text=modeResponse.GeneralName;
			labelPlayerName.text=System.Convert.ToString(PlayerManager.instance.GetProperty(Property.userName));
			// rewardIndex is 1-based, hence the -1 when reading the icon array. It is packed into
			// the win request later.
			rewardIndex=(byte)Utils.GetRand(1,EventManager.instance.GetDiceIcon.Length);
			spriteRewardIcon.spriteName = EventManager.instance.GetDiceIcon[rewardIndex-1];
			Utils.SetActive(spriteRewardIcon.gameObject,true);
		}
	}

	void OnEndMore(int sussIndex)
	{
		// The outcome code comes from MoraItem: 0 sends the event request with the reward index
		// and marks the general as beaten, and 1 closes the view and sends the dungeon request.
		// Any other code, such as a draw, does nothing here.
		if(sussIndex==0)
		{
			RequestFactory.SendDungeonEventRequest (9, GameCache.CurrentDungeonId, modeResponse.General_id, GameCache.dungeonMapID, true, 0, true, Utils.GetIntData (2,rewardIndex,0,0));
			SceneManager.Instance.getSceneViewer<DungeonMapViewScript>().SetDungeonGeneralIsSucc(modeResponse.General_id);
		}
		else if(sussIndex==1)
		{
			OnBack();
			RequestFactory.SendDungeonRequest (2,GameCache.CurrentDungeonId, modeResponse.General_id, GameCache.dungeonMapID,false,0,true);
		}
	}

	private void OnPlayerMoveEnd(TweenPosition tw)
	{
		// StartMora runs one second after the player's move tween ends.
		Invoke("StartMora",1.0f);
	}
	void StartMora()
	{
		Utils.SetActive(mItem.gameObject,true);
		Utils.SetActive(objReward,true);
		mItem.StartMore();
	}

	protected  override void EndViewTips()
	{
		Invoke("OnBack",0.5f);
	}
}

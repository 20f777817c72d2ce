/*
 * Runs the three-reel dice event. OnStartDiceEvent runs only once, guarded by isStartDice. It
 * hides the intro art, starts every reel and calls OnStop 1.5 s later to begin stopping them. Each
 * reel calls EndMove when it lands; after the third, a flash plays. EndShine then shows maxTip if
 * all three match, and CloseView sends the three results and leaves the view 3 s later.
 */
using UnityEngine;
using com.think.data.cache.player;
using com.think.messages;
using com.think.scene.dungeonMap;
using com.think.data.rule;

public class FightEventViewScript : SceneViewer
{

	public EventTickItem[] tickItems;
	public UILabel labelTip;
	public GameObject objReward;
	public TweenAlpha tAlpha;
	public GameObject maxTip;
	
	bool isStart=false;
	public GameObject objDice;
	public GameObject diceCg;
	public UITexture textureBg;
	public UISprite spriteBackgroundFrame;
	bool isStartDice=false;
	
	public int General_Id { set; get; }
	int count=0;
	
	/// <summary>
	/// EventTickItem reads these fields to pace its spin: start time, minimum, step and step
	/// interval.
	/// </summary>
	public float duration_min_fresh=1.2f;
	public float duration=1.5f;
	public float duration_min=0.1f;
	public float duration_minus=0.1f;
	public float duration_delay=0.1f;
	public float duration_addition=0.1f;
	
	void OnStop()
	{
		foreach (EventTickItem e in tickItems)
		{
			e.StopMove();
		}
	}
	public void EndMove()
	{
		count++;
		// EndShine and CloseView read tickItems[0..2], so three reels must have landed before the
		// flash.
		if(count>=3)
		{
			Utils.SetActive(tAlpha.gameObject,true);
			tAlpha.eventReceiver=gameObject;
			tAlpha.callWhenFinished="EndShine";
			tAlpha.Play(true);
		}
	}
	protected override void _OnStart()
	{
		base._OnStart();
	}

	void EndShine()
	{
		Utils.SetActive(tAlpha.gameObject,false);
		// maxTip shows only when all three reels landed on the same icon.
		Utils.SetActive(maxTip,tickItems[0].ItemIndex==tickItems[1].ItemIndex&&tickItems[1].ItemIndex==tickItems[2].ItemIndex);
		Invoke("CloseView",1.5f);
	}
	void CloseView()
	{
		// Reel indices are 0-based, so each is sent plus one.
		RequestFactory.SendDungeonEventRequest (9, GameCache.CurrentDungeonId, General_Id, GameCache.dungeonMapID, true, 0,true,Utils.GetIntData(1,(byte)(tickItems[0].ItemIndex+1),(byte)(tickItems[1].ItemIndex+1),(byte)(tickItems[2].ItemIndex+1)));
		SceneManager.Instance.getSceneViewer<DungeonMapViewScript>().SetDungeonGeneralIsSucc(General_Id);
		Invoke("OnBack",3.0f);
	}

	void OnStartDiceEvent()
	{
		if (!isStartDice)
		{
			Utils.SetActive(diceCg,false);
			Utils.SetActive(textureBg.gameObject, false);
			Utils.SetActive(spriteBackgroundFrame.gameObject,false);
			Utils.SetActive(objDice, true);
			foreach (EventTickItem e in tickItems)
			{
				e.StartMove();
			}
			Invoke("OnStop", 1.5f);
			isStartDice = true;
		}
	}

	protected  override void EndViewTips()
	{
		Invoke("OnBack",1.0f);
	}
}

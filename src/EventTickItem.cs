/*
 * Runs one reel of a slot-style dice roll. Awake fills a vertical column of sprites with the dice
 * icons. _StartMove copies the column and loops both copies down by one column height, and faster
 * shortens the loop time on a timer so the reel speeds up. StopMove picks the landing icon, then
 * faster2 slows the loop and replaces it with one-shot tweens that settle on that icon. When the
 * settling tween ends, _StopMove brightens the column, plays the reward flash and reports to
 * MParnt, whose duration fields set the pacing.
 */
using UnityEngine;
using System.Collections.Generic;
using com.think.scene.dungeonMap;
using com.think.messages;

public class EventTickItem : MonoBehaviour
{
	public byte ItemIndex { get; set; }
	public GameObject tickItems;
	public FightEventViewScript MParnt;

	private TweenPosition tp1 = null;
	private TweenPosition tp2 = null;

	public List<UISprite> sprite_items=new List<UISprite>();
	private int resourseNum;

	private float duration = 1.5f;
	private int vH = 105;

	void Awake()
	{
		string[] spriternames = EventManager.instance.GetDiceIcon;
		resourseNum = spriternames.Length;
		if(spriternames !=null)
		{
			// Clones of the first sprite are added until there is one per icon, each placed vH
			// below the last; with 2 sprites and 6 icons, 4 clones go to y = -210, -315, -420 and
			// -525.
			int spriteNum=spriternames.Length-sprite_items.Count;
			for(int i=0;i<spriteNum;i++)
			{
				GameObject clone=GameObject.Instantiate(sprite_items[0].gameObject) as GameObject;
				UISprite cloneSprite=clone.GetComponent<UISprite>();
				cloneSprite.transform.parent=sprite_items[0].transform.parent;
				cloneSprite.transform.localPosition=new Vector3(0,-sprite_items.Count*vH,-0.03f);
				sprite_items.Add(cloneSprite);
				clone.name="sprite - item - "+sprite_items.Count;
			}
			// Stops at the shorter of the sprite list and the icon list.
			for(int i=0,len=sprite_items.Count,len2=spriternames.Length;i<len&&i<len2;++i)
			{
				sprite_items[i].spriteName=spriternames[i];
			}
		}
	}
	public void StartMove()
	{
		// The delay is GetRand(10,50)/100 seconds, so each reel starts at a slightly different
		// time.
		Invoke("_StartMove",Utils.GetRand(10,50)/100.0f);
	}
	public void StopMove()
	{
		Invoke("faster2",MParnt.duration_delay);
		// The landing icon is picked here; faster2 reads it to place the column, and the parent
		// view compares and sends it.
		ItemIndex=(byte)(Utils.GetRand(0,resourseNum-1));
		
	}
	public void _StartMove()
	{
		// Half alpha marks the reel as spinning; _StopMove restores full alpha.
		setActive(false);
		duration=1.5f;
		GameObject goNext=Utils.getInst(tickItems.transform.parent.gameObject,tickItems);
		goNext.name=tickItems.name+" - clone";
		
		// nH is one full column height, e.g. 6 icons × 105 = 630. The original slides from its
		// position to 630 lower, and the copy starts 630 higher and slides down to the original
		// spot, so the two together leave no gap.
		int nH=resourseNum*vH;
		Vector3 from = tickItems.transform.localPosition;
		Vector3 to = tickItems.transform.localPosition;
		to.y -=nH;
		tp1=AddTweenPosition(tickItems, from, to, UITweener.Style.Loop,null,"");
		
		from.y+=nH;
		to=from;
		to.y -=nH;
		tp2=AddTweenPosition(goNext, from, to, UITweener.Style.Loop,null,"");
		
		Invoke("faster",MParnt.duration_delay);
	}
	public void _StopMove()
	{

		// Only acts once both tweens exist.
		if(tp1!=null&&tp2!=null)
		{
			setActive(true);
			StartRewardLight();
			MParnt.EndMove();
		}
		CancelInvoke("faster");
		CancelInvoke("faster2");
	}
	
	void setActive(bool isActive)
	{
		float alpha=isActive?1.0f:0.5f;
		foreach(var s in tickItems.GetComponentsInChildren<UISprite>())
		{
			s.alpha=alpha;
		}
	}

	private TweenPosition AddTweenPosition(GameObject o,Vector3 from,Vector3 to, 
             UITweener.Style style, GameObject eventReceiver,string callWhenFinished)
	{
		TweenPosition tp=o.AddComponent<TweenPosition>();
		tp.from=from;
		tp.to=to;
		tp.eventReceiver=eventReceiver;
		tp.callWhenFinished=callWhenFinished;
		tp.style=style;
		tp.duration=duration;
		tp.Play(true);
		return tp;
	}
	/// <summary>
	/// Every 0.02 s this adds 0.01 to the loop time, which slows the reel. Once the time reaches
	/// 0.5, the looping tweens are swapped for one-shot tweens to the landing spot.
	/// </summary>
	void faster2()
	{
		duration+=0.01f;
		tp1.duration=duration;
		tp2.duration=duration;
		if(duration<0.5f)
		{
			Invoke("faster2",0.02f);
		}
		else
		{
			GameObject o1=tp1.gameObject;
			GameObject o2=tp2.gameObject;
			tp1.enabled=false;
			// Destroyed at once, so the tween added next is the only TweenPosition moving the
			// object.
			DestroyImmediate(tp1);
			
			tp2.enabled=false;
			DestroyImmediate(tp2);
			
			Vector3 to = Vector3.zero;
			to.y +=ItemIndex*vH;
			// Only this tween calls back (_StopMove); the copy's tween finishes silently.
			tp1=AddTweenPosition(o1, o1.transform.localPosition, to, UITweener.Style.Once,gameObject,"_StopMove");
			
			to = Vector3.zero;
			// With ItemIndex 2 and 6 icons the copy goes to 105 × (2 − 6) = -420. With index 0 the
			// original takes y = 0, so the copy goes above it to +630.
			to.y +=vH*(ItemIndex-resourseNum);
			if(ItemIndex==0)
			{	
				to.y=resourseNum*vH;
			}
			tp2=AddTweenPosition(o2, o2.transform.localPosition, to, UITweener.Style.Once,null,"");
		}
	}
	/// <summary>
	/// Cuts duration_minus off the loop time every duration_delay until duration_min; from 1.5 with
	/// steps of 0.1 down to 0.1 that takes 14 steps.
	/// </summary>
	void faster()
	{
		if(duration>MParnt.duration_min)
		{
			duration-=MParnt.duration_minus;
			tp1.duration=duration;
			tp2.duration=duration;
			Invoke("faster",MParnt.duration_delay);
		}
		else
		{
			duration=MParnt.duration_min;
			tp1.duration=duration;
			tp2.duration=duration;
		}
		
	}
	public TweenAlpha tAlpha;
	void StartRewardLight()
	{
		Utils.SetActive(tAlpha.gameObject,true);
		tAlpha.eventReceiver=gameObject;
		tAlpha.callWhenFinished="EndShine";
		tAlpha.Play(true);
	}

	/// <summary>
	/// Called by tAlpha when it finishes, as set in StartRewardLight.
	/// </summary>
	void EndShine()
	{
		Utils.SetActive(tAlpha.gameObject,false);
	}
}

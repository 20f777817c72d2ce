/*
 * Plays one rock-paper-scissors round with automatic retries on a draw. StartMore starts a
 * 10-second countdown and a poll that repeats every hand-tween period. The player's OnMore picks a
 * choice, or, when time runs out, a highlight hops between the three choices and settles on one.
 * SelectionMore rolls the outcome into sussIndex: 0, 1 or 2 for a draw. The poll sees the outcome
 * and calls Mora, which derives the rival's hand and stops the hand tweens. EndMore then shows
 * both hands and the result, and OnEndMore either resets for another round on a draw or passes
 * sussIndex to ECallBack.
 */
using UnityEngine;
using com.think.scene.dungeonMap;
using com.think.messages;



public class MoraItem : MonoBehaviour 
{
	int sussIndex=-1;
	int selfMoreIndex=-1;
	int rivalMoreIndex=-1;

	public TweenPosition[] pMore;
	public TweenRotation[] rMore;
	
	public UISprite[] spriteMore;
	public UISprite spriteMoreResult;
	public TweenScale tSMoreResult;
	
	Transform tMore_p;
	Transform tMore_m;
	
	/// <summary>
	/// Choices are 1 to 3 and index this array at choice − 1.
	/// </summary>
	string[] moreName={
		"10644",
		"10645",
		"10646"
	};
	
	public UISprite spriteAutoSelection;
	public UILabel labelMoreTime;
	public UISprite spriteTime;
	
	int moreTime=10;
	float selectionDelay=0.05f;
	
	int moveCount=0;
	int maxMoveCount;
	Vector3 vMove=Vector3.zero;
	bool isAutoMore=false;
	public bool isResetByDraw=true;
	
	int moreKeyIndex=-1;
	float moreDurationTime=0.3f;

	byte rewardIndex;

	public int maxSussNum=3;
	float moreWaitTime=0.1f;
	float moreDuntion=0.1f;
	void Awake()
	{
		tMore_p=spriteMore[0].transform;
		tMore_m=spriteMore[1].transform;
		// The hand tween's duration sets the poll period and the stop timing in Mora.
		moreDurationTime = pMore[0].duration;
	}
	
	
	void Start()
	{
		Invoke("StartMore",0.5f);
	}
	void OnUpdateMoreTime()
	{
		if(moreTime>0)
		{
			moreTime--;
			labelMoreTime.text=System.Convert.ToString(moreTime);
			Invoke("OnUpdateMoreTime",1.0f);
		}
		else
		{
			labelMoreTime.text=string.Empty;
			Utils.SetActive(spriteAutoSelection.gameObject,true);
			maxMoveCount=Utils.GetRand(12,21);
			vMove=spriteAutoSelection.transform.localPosition;
			isAutoMore=true;
			Invoke("OnUpdateMoreSelection",selectionDelay);
		}
	}
	void OnUpdateMoreSelection()
	{
		if(moveCount++<maxMoveCount)
		{
			selectionDelay+=0.01f;
			// The highlight's x cycles 0, +151, −151 as moveCount goes 1, 2, 3. The delay grows by
			// 0.01 each step, so the hopping slows down.
			vMove.x=151*(moveCount%3-1);
			spriteAutoSelection.transform.localPosition=vMove;
			Invoke("OnUpdateMoreSelection",selectionDelay);
		}
		else
		{
			// The post-increment leaves moveCount one past maxMoveCount. With maxMoveCount 12 the
			// last hop sets x = −151, and choice (13 − 1) % 3 + 1 = 1 also maps to −151 at the
			// highlight line below.
			SelectionMore((moveCount-1)%3+1);
		}
	}

	void SelectionMore(int index)
	{
		// Only the first pick in a round counts; sussIndex goes back to −1 only in ResetMore.
		if(sussIndex==-1)
		{
			// The outcome starts as GetRand(0,1) and becomes 2 when GetRand(0,100) returns 11.
			// sussCount counts those 2s, and once it reaches maxSussNum the 2 is rolled again with
			// GetRand(0,1).
			sussIndex=Utils.GetRand(0,1);
			if(Utils.GetRand(0,100)==11)
			{
				sussIndex=2;
			}
			if(sussIndex==2){
				sussCount ++;
			}
			if(sussCount >=maxSussNum){
				sussIndex=Utils.GetRand(0,1);
			}
			moreKeyIndex=index;
			vMove.x=151*((moreKeyIndex-1)%3-1);
			spriteAutoSelection.transform.localPosition=vMove;
			Utils.SetActive(spriteAutoSelection.gameObject,true);
		}
	}

	void Mora()
	{
		selfMoreIndex=moreKeyIndex;
		// With outcome 0 the rival plays 3, 1 or 2 against 1, 2 or 3; with any other outcome it
		// plays 2, 3 or 1.
		switch(selfMoreIndex)
		{
		case 1:
			rivalMoreIndex=(sussIndex==0?3:2);
			break;
		case 2:
			rivalMoreIndex=(sussIndex==0?1:3);
			break;
		case 3:
			rivalMoreIndex=(sussIndex==0?2:1);
			break;
		}

		if (sussIndex == 2) {
			rivalMoreIndex = selfMoreIndex;
		}

		// On an odd poll count the tweens stop at once and restart after moreWaitTime. On an even
		// count they stop after one tween period and restart after moreWaitTime plus two periods.
		// ResetMoreStart then calls EndMore.
		if (moreCount % 2 == 1) {
			ResetMoreStop ();
			Invoke ("ResetMoreStart",moreWaitTime);
		} else {
			Invoke ("ResetMoreStop",moreDurationTime);
			Invoke ("ResetMoreStart",moreWaitTime + moreDurationTime * 2);
		}
	}

	void ResetMoreStop(){
		pMore[0].enabled=rMore[1].enabled=rMore[0].enabled=pMore[1].enabled=false;
	}

	void ResetMoreStart(){
		pMore[0].enabled = pMore[1].enabled = rMore[0].enabled = rMore[1].enabled = true;
		pMore [0].duration = pMore [1].duration = rMore [0].duration = rMore [1].duration = moreDuntion;
		Invoke ("EndMore",moreDuntion);
	}

	
	void OnMore(int keyEvent)
	{
		if (!isAutoMore)
		{
			CancelInvoke("OnUpdateMoreSelection");
			CancelInvoke("OnUpdateMoreTime");
			Utils.SetActive(labelMoreTime.gameObject, false);
			Utils.SetActive(spriteTime.gameObject, false);
			SelectionMore(keyEvent);
		}
	}
	public EventCallBak ECallBack;
	void EndMore()
	{
		pMore[0].enabled=rMore[1].enabled=rMore[0].enabled=pMore[1].enabled=false;
		spriteMore[0].spriteName=moreName[selfMoreIndex-1];
		spriteMore[1].spriteName=moreName[rivalMoreIndex-1];
		// The result sprite name is 10647 plus the outcome code.
		spriteMoreResult.spriteName=string.Empty+(10647+sussIndex);
		
		
		Utils.SetActive(spriteMoreResult.gameObject,true);
		tSMoreResult.Play(true);

		Invoke("OnEndMore",1.6f);
	}
	void OnEndMore()
	{
		// On a draw with isResetByDraw, the result pops back and ResetMore runs when it finishes;
		// otherwise the outcome goes to the callback.
		if(sussIndex==2&&isResetByDraw)
		{
			tSMoreResult.eventReceiver=gameObject;
			tSMoreResult.callWhenFinished="ResetMore";
			tSMoreResult.Play(false);
		}
		else if(ECallBack!=null)
		{
			ECallBack(sussIndex);
		}
	}

	void ResetMore(TweenScale ts)
	{
		// The finish hook is cleared so a later play of this tween does not start ResetMore again.
		ts.eventReceiver=null;
		ts.callWhenFinished=null;

		pMore[0].enabled = pMore[1].enabled = rMore[0].enabled = rMore[1].enabled = true;
		pMore [0].duration = pMore [1].duration = rMore [0].duration = rMore [1].duration = moreDurationTime;

		spriteMore[0].spriteName=moreName[2];
		spriteMore[1].spriteName=moreName[2];
		// The countdown, selection, outcome and poll state all go back to their start values
		// before the countdown and poll restart.
		moreTime=10;
		labelMoreTime.text=System.Convert.ToString(moreTime);
		Utils.SetActive(labelMoreTime.gameObject,true);
		isAutoMore=false;
		Utils.SetActive(spriteAutoSelection.gameObject,false);
		selectionDelay=0.05f;
		moveCount=0;
		sussIndex=-1;
		OnUpdateMoreTime();
		moreCount=0;
		Invoke ("OnUpdateMoreTime2",moreDurationTime);
	}
	public void StartMore()
	{
		Invoke("OnUpdateMoreTime",1.0f);
		Invoke("OnUpdateMoreTime2",moreDurationTime);
	}
	int sussCount=0;
	int moreCount=0;
	/// <summary>
	/// moreCount counts polls for the parity test in Mora; the poll repeats until a choice has set
	/// sussIndex.
	/// </summary>
	void OnUpdateMoreTime2()
	{
		moreCount++;
		if (sussIndex != -1) {
			Mora ();
		} else {
			Invoke("OnUpdateMoreTime2",moreDurationTime);
		}
	}
}

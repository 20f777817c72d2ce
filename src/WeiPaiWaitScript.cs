/*
 * A waiting screen that counts seconds after sending request type 20. Its labels come from rule
 * extras 1 and 2, and it ticks through the scene's second updater from _OnAwake until _OnDestroy.
 */
using UnityEngine;
using com.think.data.textdata;
using com.think.data.rule;
using com.think.data.cache.player;
public class WeiPaiWaitScript : SceneViewer,ISecondUpdate {
	public UILabel label1;
	public UILabel label2;
	public UILabel labelTip;
	private string S_Templete1;
	private string S_Templete2;
	private int time;
	private int max;
	private string strTip;
	protected override void _OnAwake()
	{
		base._OnAwake();
		strTip=labelTip.text;
		RequestFactory.SendPlayerOrdnanceRequest(20,0,0,0,0,false,0,0);
		S_Templete1=RuleManager.instance.GetExtraVal(1);
		S_Templete2=RuleManager.instance.GetExtraVal(2);
		label1.text=S_Templete1;
		label2.text=string.Format(S_Templete2,0);
		time=0;
		SceneManager.Instance.SecondUpdater.Regist(this);
	}
	
	protected override void _OnDestroy ()
	{
		base._OnDestroy ();
		SceneManager.Instance.SecondUpdater.Unregist(this);
	}
	public void OnUpdate ()
	{
		time++;
		label2.text=string.Format(S_Templete2,time);
		// Over each 6-second cycle, mark 0 to 5 trims 0, 1, 2, 3, 2, 1 trailing characters, for
		// example the dots of the tip. This needs the tip to be at least 3 characters long.
		int mark=time%6;
		if(mark<=3){
			labelTip.text=strTip.Substring(0,strTip.Length-mark);
		}else{
			labelTip.text=strTip.Substring(0,strTip.Length-(6-mark));
		}
	}
	
    // <summary>
    // 消除英雄返回地图倒计时
    // </summary>
	private void OnFunction(){
		//消除时间累积
		RequestFactory.SendPlayerOrdnanceRequest(21,0,0,0,0,false,0,0);
		// Request type 21 is sent before leaving the scene.
		OnBack();
	}
}

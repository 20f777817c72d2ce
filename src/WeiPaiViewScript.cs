/*
 * Shows the player's ordnance bag as a grid of items next to a row of merchant slots, turns server
 * responses into those items, and sends requests when buttons are pressed. Setting Response
 * rebuilds everything, while AddOrdnanceBagResponse and DelPlayerOrdnanceResponse change one item
 * at a time. Batched results from YiJianReResponse and DelListResponse go into addOrdnances and
 * removeOrdnances, and callAddOrandnce works through them one entry every 0.1 seconds. Money, gold
 * and isSummonZhang changes reach the labels through UpdatePlayerProperty after _OnStart registers
 * them, and OnBack unregisters them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.think.messages;
using com.think.data.cache.player;
using com.think.data.rule;
using com.think.data.prefab;
public class WeiPaiViewScript : SceneViewer,PlayerPropertyUpdater
{
	/// <summary>
	/// Indexed directly by merchant keys from the server: AddOrdnanceBagResponse touches indices 1
	/// to 4, and ClearOrdnanceBusinessman never closes index 0.
	/// </summary>
	public WeiPaiShangRenInfoScript[] weipaiShangren;
	public UIGrid table;
 	public UIGrid tableTxt;
	private UnityEngine.Object prefabeItem;
	public GameObject autoWeiPai;
  	private UnityEngine.Object moveUpAlphaTips;
	public GameObject objectJunXieKu;
	public UISprite[] objectStopFunction;//停止交易时间
 	/// <summary>
 	/// Holds one script per item in the grid; removal finds entries here by InstanceId, and Clear
 	/// destroys them from here.
 	/// </summary>
 	private List<WeiPaiItemInfo_G_Script> playerOrdnanceBag = new List<WeiPaiItemInfo_G_Script>();

	PlayerOrdnanceBagResponse response;
	public PlayerOrdnanceBagResponse Response{
		set{
			this.response=value;
			UpdateAll();
		}
		get{
			return this.response;
		}
	}
	//全部更新
	private void UpdateAll(){
		// Old items are destroyed first, so setting Response again replaces the grid rather than
		// adding to it.
		Clear();
		// Every key must be a valid index into weipaiShangren.
		foreach(byte key in response.OrdnanceBusinessman.Keys){
			weipaiShangren[key].Response=response.OrdnanceBusinessman[key];
		}
		if(response.PlayerOrdnanceBag!=null)//添加玩家军械背包所拥有的物品
		{
			foreach(OrdnanceBagResponse item in response.PlayerOrdnanceBag)
			{
				GameObject prefabe_weipai_item=Utils.getInst(table.gameObject,prefabeItem);
				WeiPaiItemInfo_G_Script wpg=prefabe_weipai_item.GetComponent<WeiPaiItemInfo_G_Script>();
				wpg.Response=item;
				wpg.parentViewer=this.gameObject;
				playerOrdnanceBag.Add(wpg);
			}
			table.Reposition();
			// The function buttons are turned back on only when the bag list is present.
			ColliderEnable(notifsButton,true);
		}
	}
	public FunctionNotify[] notifsButton;
	//更新军械商人
	////////////////////////////////////////////////////////////////
	private List<string> messages=new List<string>();
	/// <summary>
	/// Queues a "met" message and shows it at once, then closes every merchant slot from index 1 up
	/// before giving this response to the slot at response.Index.
	/// </summary>
	public void UpdateOrdnanceBusinessmanResponse(OrdnanceBusinessmanResponse response){
		messages.Add("你碰到"+response.Name);
		callTip();
		ClearOrdnanceBusinessman();
		weipaiShangren[response.Index].Response=response;
	}
	private void ClearOrdnanceBusinessman(){
		// Starts at 1, so slot 0 is never closed here.
		for (int i=1;i<weipaiShangren.Length;i++)
		{
				weipaiShangren[i].CloseShangRen();
		}
	
	}
	//添加军械
	public void AddOrdnanceBagResponse(OrdnanceBagResponse ordnance)
	{
		callTip();
		GameObject prefabe_weipai_item=Utils.getInst(table.gameObject,prefabeItem);
		WeiPaiItemInfo_G_Script wpg=prefabe_weipai_item.GetComponent<WeiPaiItemInfo_G_Script>();
		wpg.Response=ordnance;
		wpg.parentViewer=this.gameObject;
        playerOrdnanceBag.Add(wpg);
		table.Reposition();
		if(ordnance.OrdnanceBusinessman!=null)
		{
			// Slots 1 to 4 start as candidates, and each key the server sends is opened and struck
			// off; for keys {2,4}, slots 2 and 4 open and slots 1 and 3 close.
			List<int> shangren_lsit=new List<int>{1,2,3,4};
			foreach(byte key in ordnance.OrdnanceBusinessman.Keys){
				weipaiShangren[key].OpenShangRen();
				shangren_lsit.Remove(key);
			}
			if(shangren_lsit.Count>0)
			{
				foreach(int key in shangren_lsit)
				{
					weipaiShangren[key].CloseShangRen();
				}
			}
		}
	}
	//移除军械
	public void DelPlayerOrdnanceResponse(DeletePlayerOrdnanceResponse resp,bool isAutoResosition,bool isDelByList){
		// Acts only on the first item whose InstanceId matches. A sold item shows a money tip at
		// its position and is destroyed at once, while a picked-up item tweens toward
		// objectJunXieKu and is destroyed later in OnGetOrdnance.
		if(playerOrdnanceBag!=null && playerOrdnanceBag.Count>0)
		{
			foreach(WeiPaiItemInfo_G_Script item in playerOrdnanceBag)
			{
				if(item.Response.InstanceId==resp.InstanceId)
				{
					if(!resp.IsPickup){
						GameObject tips=Utils.getInst(tableTxt.gameObject,moveUpAlphaTips,table.gameObject.transform);
						UILabel txt=tips.GetComponentInChildren<UILabel>();
						txt.text="获得金钱:"+item.Response.OrdnanceDetail.Price.ToString();
						txt.gameObject.transform.localPosition=item.gameObject.transform.localPosition;
						DestroyImmediate(item.gameObject,true);
						if(isAutoResosition){
							table.Reposition();
						}
					}
					else{
						// objectJunXieKu is briefly placed under this view so its localPosition is
						// in the same space as the item's, which is also moved here; its old
						// parent is restored before the tween plays.
						Transform parent=objectJunXieKu.gameObject.transform.parent;
						item.gameObject.transform.parent=this.gameObject.transform;
						objectJunXieKu.gameObject.transform.parent=this.gameObject.transform;
						TweenPosition tp=item.gameObject.GetComponent<TweenPosition>();
						tp.from=item.gameObject.transform.localPosition;
						tp.to=objectJunXieKu.transform.localPosition;
						tp.duration=0.6f;
						objectJunXieKu.gameObject.transform.parent=parent;
						tp.eventReceiver=this.gameObject;
						tp.callWhenFinished="OnGetOrdnance";
						tp.Play(true);
					}
					// The list is changed inside its own foreach, so the break right after is
					// required; going on to the next element would throw.
					playerOrdnanceBag.Remove(item);
					break;
				}
			}
		}
	}
    /// <summary>
    /// Called by the tween when it finishes. The grid is repositioned only when both batch queues
    /// are empty, so it does not reshuffle in the middle of a batch.
    /// </summary>
    private void OnGetOrdnance(UITweener tween){
		tween.enabled=false;
		NGUITools.SetActive(tween.gameObject,false);
		UnityEngine.Object.Destroy(tween.gameObject);
		if(addOrdnances.Count==0 && removeOrdnances.Count == 0 && playerOrdnanceBag.Count>0){
			table.Reposition();
		}
    }
	

	private void Clear(){
		if(playerOrdnanceBag!=null&&playerOrdnanceBag.Count>0)
		{
			foreach(WeiPaiItemInfo_G_Script item in playerOrdnanceBag)
			{
				Utils.SetActive(item.gameObject,false);
				UnityEngine.Object.Destroy(item.gameObject);
			}
			playerOrdnanceBag.Clear();
		}
	}
////////////////////////////////////////////////////按键相关

	//刷新按钮
	//开始/暂停（索取）//购买密令
	private void OnPressWeiPaiOperation(int index){
		// In cases 2 to 4 the request type is index+1, so types 3, 4 and 5 are sent. Buttons stay
		// enabled for 3 and 4; for example, index 2 sends type 3 and disables them.
		switch(index)
		{
		case 1://刷新
			SceneManager.Instance.loadScene(60025);
			break;
		case 2://开始（索取）
		case 3://暂停
		case 4://开始（索取）
			bool enable=(index==4 || index==3);
			ColliderEnable(notifsButton,enable);
			RequestFactory.SendPlayerOrdnanceRequest((byte)(index+1),0,0,0,0,Utils.IsActive(autoWeiPai),0,0);
			break;
		case 5://购买动员令
			string limitlevelStr=RuleManager.instance.GetExtraVal(5);
			string limitvipStr=RuleManager.instance.GetExtraVal(6);
			string levelorvipmsg=RuleManager.instance.GetExtraVal(7);
			// The level and VIP thresholds come from rule extras 5 and 6, and the message from
			// extra 7. Either threshold is enough, and if any value is empty or fails to parse,
			// the scene opens anyway.
			if(!string.IsNullOrEmpty(limitlevelStr) && !string.IsNullOrEmpty(limitvipStr)&&!string.IsNullOrEmpty(levelorvipmsg)){
				try{
					int limitLevel=int.Parse(limitlevelStr);
					int limitVip=int.Parse(limitvipStr);
					if(PlayerManager.instance.PlayerLevel >= limitLevel || PlayerManager.instance.PlayerVipLevel >= limitVip){
						SceneManager.Instance.loadScene(60643);
					}else{
						SceneManager.Instance.AddTips(levelorvipmsg);
					}
				}catch(Exception){
					SceneManager.Instance.loadScene(60643);
				}
			}else{
				SceneManager.Instance.loadScene(60643);
			}
			break;
		}
	}
	
	public void ColliderEnable(bool enable){
		ColliderEnable(notifsButton,enable);
	}
	
	private void ColliderEnable(FunctionNotify[] buttons,bool enable){
		foreach(FunctionNotify functinnotify in buttons){
			functinnotify.collider.enabled=enable;
		}
	}
	
	//军械点击触发
	private void OnPressWeiPaiItem(OrdnanceBagResponse response){
		// A pressed item sends request type 1 with its InstanceId and the current auto-claim
		// toggle.
		RequestFactory.SendPlayerOrdnanceRequest(1,0,response.InstanceId,0,0,Utils.IsActive(autoWeiPai),0,0);
	}
	//自动索取按钮
	private void OnPressAutoWeiPai(){
		Utils.SetActive(autoWeiPai,!Utils.IsActive(autoWeiPai));
	}
	
	protected override void _OnStart()
	{
		base._OnStart();
		// Each registration passes true; the values then arrive through UpdatePlayerProperty.
		PlayerManager.instance.Regist(Property.money,this,true);
		PlayerManager.instance.Regist (Property.gold, this, true);
		PlayerManager.instance.Regist(Property.isSummonZhang,this,true);
		// The item prefab is loaded before the bag request is sent, because UpdateAll instantiates
		// it when the reply arrives.
		prefabeItem=PrefabComponentManager.instance.GetPrefabComponent(Param.WEIPAI_ITEM_HUMT);
      	moveUpAlphaTips=PrefabComponentManager.instance.GetPrefabComponent(Param.OTHER_Tip1);
		RequestFactory.SendPlayerOrdnanceBagRequest(1,0);
		// Clears the cached task scene info when its first entry points at this scene.
		if(GameCache.cachedSceneInfoFromTask!=null && GameCache.cachedSceneInfoFromTask[0]==SceneId)
			GameCache.cachedSceneInfoFromTask = null;
		
	}
	public override void OnBack()
	{
		PlayerManager.instance.Unregist(Property.gold,this);
		PlayerManager.instance.Unregist(Property.money,this);
		PlayerManager.instance.Unregist(Property.isSummonZhang,this);
		playerOrdnanceBag.Clear();
		base.OnBack();
		this.SceneManager.BackScene();
	}
	private PlayerYiJianOrdnanceBagResponse yiJianResponse;
	public PlayerYiJianOrdnanceBagResponse YiJianReResponse{
		set{
			this.yiJianResponse=value;
			if(value!=null){
				// The repeating call starts only when the add queue is empty; otherwise the timer
				// that is already running drains the appended items.
				if(addOrdnances.Count==0 && value.PlayerOrdnanceBag.Count>0){
					InvokeRepeating("callAddOrandnce",0.1f,0.1f);
				}
				foreach(OrdnanceBagResponse ordnance in value.PlayerOrdnanceBag)
				{
					addOrdnances.Add(ordnance);	
				}
			}
		}
		get{
			return this.yiJianResponse;
		}
	}
	public UILabel labelGold;
	public UILabel labelMoney;
	public GameObject objMoney;
	public GameObject objButtonZhangDaoLin;
	//点击召唤掌道临
	private void OnPressZhaoHuan(){
		WeiPaiItemInfo_G_Script[] scripts=table.GetComponentsInChildren<WeiPaiItemInfo_G_Script>();
		// Summoning is refused once the grid holds 16 or more items.
		if(scripts!=null && scripts.Length>0 && scripts.Length>=16){
			SceneManager.Instance.AddTips("空间已满，无法召唤");
		}else{
			RequestFactory.SendPlayerOrdnanceRequest(9,3,0,0,0,false,0,0);
		}
	}
	//一键回收
	public ListDeletePlayerOrdnanceResponse DelListResponse{
		set{
			ListDeletePlayerOrdnanceResponse resp=value;
			if(resp!=null && resp.ListOrdnance.Count>0){
				DeletePlayerOrdnanceResponse currResp=resp.ListOrdnance[0];
				if(currResp.IsPickup){
					setButtonState(true);
					if(removeOrdnances.Count==0 && resp.ListOrdnance.Count>0){
						InvokeRepeating("callAddOrandnce",0.1f,0.1f);
					}
					foreach(DeletePlayerOrdnanceResponse deleteordnance in resp.ListOrdnance)
					{
						removeOrdnances.Add(deleteordnance);
					}
				}else{
					foreach(DeletePlayerOrdnanceResponse remove in resp.ListOrdnance){
						DelPlayerOrdnanceResponse(remove,false,false);
					}
					table.Reposition();
				}
			}
		}
	}
	//冻结的军械按钮颜色
	private Color lockColor=Color_.GetColor(48,48,48);
	private void OnMessageTips(){
		callTip();
	}
	private void callTip(){
		if(messages!=null && messages.Count>0){
			// Each entry is passed with its position i, so the tips show in turn. The entries are
			// then dropped, so a message shows only once.
			for(int i=0,j=messages.Count;i<j;i++){
				appendTip(messages[i],i);
			}
			messages.Clear();
		}
	}
	private List<OrdnanceBagResponse> addOrdnances=new List<OrdnanceBagResponse>();
	private List<DeletePlayerOrdnanceResponse> removeOrdnances=new List<DeletePlayerOrdnanceResponse>();
	/// <summary>
	/// Runs every 0.1 seconds and handles one entry per call, adds before removes. When both queues
	/// are empty it unlocks the buttons, repositions any items, and CancelInvoke stops every invoke
	/// on this behaviour.
	/// </summary>
	private void callAddOrandnce(){
		if(addOrdnances.Count>0){
			AddOrdnanceBagResponse(addOrdnances[0]);
			addOrdnances.RemoveAt(0);
		}else if(removeOrdnances.Count>0){
			DelPlayerOrdnanceResponse(removeOrdnances[0],false,false);
			removeOrdnances.RemoveAt(0);
		}else{
			setButtonState(false);
			if(playerOrdnanceBag.Count>0){
				table.Reposition();
			}
			CancelInvoke();
		}
	}
	public void UpdatePlayerProperty (Property p, object value)
	{
		if (p == Property.money) {
			// Money is converted to Int64 for Utils.dataConversion, while gold is shown as it
			// comes.
			labelMoney.text = Utils.dataConversion (Convert.ToInt64 (value));
		}else if(p==Property.gold){
			labelGold.text=Convert.ToString(value);
		}else if(p==Property.isSummonZhang){
			// The summon button is shown only when the value is above zero.
			Utils.SetActive(objButtonZhangDaoLin,Convert.ToByte(value)>0);
		}
	}
	
	public GameObject objButtonHouGong;
	private void OnHouGong(){
		this.SceneManager.loadScene(60035);
	}
	private void setButtonState(bool isLocked){
		// Locking disables the function buttons, dims each sprite in objectStopFunction to
		// lockColor, and turns off the UIButtonEventScript on its parent; unlocking reverses all
		// three.
		ColliderEnable(notifsButton,!isLocked);
		if(isLocked){
			foreach(UISprite sprite in objectStopFunction){
				sprite.color=lockColor;
				sprite.transform.parent.GetComponent<UIButtonEventScript>().enabled=false;
			}
		}else{
			foreach(UISprite sprite in objectStopFunction){
				sprite.color=UnityEngine.Color.white;
				sprite.transform.parent.GetComponent<UIButtonEventScript>().enabled=true;
			}
		}
	}
}

/*
 * Renders the cross-server fight table screen. Assigning Response calls Init, which picks one
 * layout in priority order: knockout records when KonckoutMatch is present, then a bracket when
 * ListTable has entries, then the champion panel when KingUser is set. The bracket layout
 * instantiates a list prefab chosen by entry count, gives it the entries and starts a
 * once-per-second countdown. OnClick routes button keys for back, help, a refresh request and the
 * own fight log, while OnExit and ShowKing move to other scenes.
 */
using UnityEngine;
using System;
using com.think.data.cache.player;
using com.think.data.prefab;
using com.think.data.switchScene;
using com.think.messages;
using System.Text;
using com.think.data.cache;

public class BattleCrossFightTableViewScript : SceneViewer{
	public UILabel labelTitle;
	public UILabel winNum0;
	public UILabel loseNum0;
	public UILabel winNum1;
	public UILabel loseNum1;
	public UILabel winNum2;
	public UILabel loseNum2;
	public UILabel kingName;
	public UILabel fightingCapacity;
	public UILabel activityNum;
	public UILabel nextTime;
	public UILabel labelTitle1;
	public UILabel labelTitle2;
	public UILabel labelTitle3;
	public UILabel labelBattleTitle;
	public UILabel labelTimeTile;
	public UILabel labelTime;
	public UILabel labelLowest1;
	public UILabel labelLowest2;
	public UILabel labelLowest3;
	public GameObject kingUser;
	public GameObject mBtnHelp;
	public UITexture kingUserIcon;
	public GameObject kingUIGrid;
	private int fightTimeValue;
	public GameObject btnFightLogSelf;
	public GameObject KonckoutMatchLog1;
	public GameObject KonckoutMatchLog2;
	public GameObject KonckoutMatchLog3;
	private BattleCrossFightTableListScript battleCrossFightTableList;
	private KingFightLogItem kingFightLogItem;
	private NewCrossServerKingsFightTableListResponse response;
	public NewCrossServerKingsFightTableListResponse Response{
		get{return response;}
		set{
			response = value;
			Init();
			
		}
	}
	private void Init(){

		if (response != null) {
			
			labelTitle.text = response.Title;
			// Indexes 0, 1 and 2 are read directly, so KonckoutMatch needs at least three entries.
			// Each stage row appears only when it has at least one win or loss.
			if(response.KonckoutMatch!=null){
				

				if(response.KonckoutMatch[0].Win_num>0 || response.KonckoutMatch[0].Fail_num>0)
				{
					KonckoutMatchLog1.SetActive(true);
					winNum0.text = Convert.ToString(response.KonckoutMatch[0].Win_num);
					loseNum0.text = Convert.ToString(response.KonckoutMatch[0].Fail_num);
					if(response.KonckoutMatch[0].Promoted != null)
					{
						labelLowest1.text = response.KonckoutMatch[0].Require_num + response.KonckoutMatch[0].Promoted;
					}
				}
				if(response.KonckoutMatch[1].Win_num>0 || response.KonckoutMatch[1].Fail_num>0)
				{
					KonckoutMatchLog2.SetActive(true);
					winNum1.text = Convert.ToString(response.KonckoutMatch[1].Win_num);
					loseNum1.text = Convert.ToString(response.KonckoutMatch[1].Fail_num);
					if(response.KonckoutMatch[1].Promoted != null)
					{
						labelLowest2.text = response.KonckoutMatch[1].Require_num + response.KonckoutMatch[1].Promoted;
					}
				}
				if(response.KonckoutMatch[2].Win_num>0 || response.KonckoutMatch[2].Fail_num>0)
				{
					KonckoutMatchLog3.SetActive(true);
					winNum2.text = Convert.ToString(response.KonckoutMatch[2].Win_num);
					loseNum2.text = Convert.ToString(response.KonckoutMatch[2].Fail_num);
					if(response.KonckoutMatch[2].Promoted != null)
					{
						labelLowest3.text = response.KonckoutMatch[2].Require_num + response.KonckoutMatch[2].Promoted;
					}
				}
				
			
			}
			else if(response.ListTable!=null && response.ListTable.Count > 0)
			{int count =response.ListTable.Count;
				btnFightLogSelf.SetActive(true);

				labelBattleTitle.gameObject.SetActive(true);
				labelBattleTitle.text = response.Fight_times;
				labelTimeTile.gameObject.SetActive(true);
				labelTimeTile.text = response.NextGameMsg;
				// The countdown value is loaded only when nextGameTime is set. Cancelling before
				// InvokeRepeating keeps a second assignment of Response from starting a second
				// timer.
				if(response.__isset.nextGameTime){labelTime.gameObject.SetActive(true);fightTimeValue = (int)response.NextGameTime;}
				CancelInvoke("UpdateCountryFightTime");
				InvokeRepeating("UpdateCountryFightTime", 0, 1);

				// Each bracket size 1, 2, 4 or 8 has its own list prefab, instantiated under this
				// view.
				switch(count){
				case 1:
					battleCrossFightTableList = Utils.getInst(this.gameObject, PrefabComponentManager.instance.GetPrefabComponent(72047)).GetComponent<BattleCrossFightTableListScript>();

					battleCrossFightTableList.MParnt = this;
					break;
				case 2:
					battleCrossFightTableList = Utils.getInst(this.gameObject, PrefabComponentManager.instance.GetPrefabComponent(72048)).GetComponent<BattleCrossFightTableListScript>();

					battleCrossFightTableList.MParnt = this;
					break;
				case 4:
					battleCrossFightTableList = Utils.getInst(this.gameObject, PrefabComponentManager.instance.GetPrefabComponent(72049)).GetComponent<BattleCrossFightTableListScript>();

					battleCrossFightTableList.MParnt = this;
					break;
				case 8:
					battleCrossFightTableList = Utils.getInst(this.gameObject, PrefabComponentManager.instance.GetPrefabComponent(72050)).GetComponent<BattleCrossFightTableListScript>();

					battleCrossFightTableList.MParnt = this;
					break;
				}
				battleCrossFightTableList.FightTableList = response.ListTable;
				
				
			}else if(response.KingUser!=null ){
				// The champion layout hides the help button and replaces the title.
				if(mBtnHelp.activeInHierarchy){
					mBtnHelp.SetActive(false);
				}
				labelTitle.text = "跨服战冠军";
				kingUser.SetActive(true);
				kingName.text = response.KingUser.UserName;
				fightingCapacity.text = Convert.ToString(response.KingUser.Fighting_capacity);
				activityNum.text = "冠军";
				nextTime.text = "下次跨服战报名时间：" + GetDataByLong(response.NextActiviTime);
				Texture kingIconTexture = Utils.LoadTextureAsResource("Login/Player-" + response.KingUser.Icon);
				kingUserIcon.material = new Material(UnityEngine.Shader.Find("Unlit/Transparent Colored"));
				kingUserIcon.material.mainTexture = kingIconTexture;
				if(response.ChampionListFightLog.Count>0){
					for(int i = 0;i<response.ChampionListFightLog.Count;i++){
						
						// The static champion id is set before each log item is created and
						// assigned.
						KingFightLogItem.kingLongId = response.KingUser.User_id;
						kingFightLogItem = Utils.getInst(kingUIGrid, PrefabComponentManager.instance.GetPrefabComponent(72055)).GetComponent<KingFightLogItem>();
						kingFightLogItem.Response = response.ChampionListFightLog[i];
						kingFightLogItem.MParent = this;
					}
				}
			}
			
			
		}
	}
	
	/// <summary>
	/// Key 0 goes back and key 1 shows the current scene's help text when it has any. Key 2 sends
	/// request code 3 and hides this view. Key 3 opens the own log of the third knockout stage,
	/// copies its win and loss counts, and then goes back.
	/// </summary>
	private void OnClick(int keyEvent){
		switch (keyEvent) {
		case 0:
			OnBack ();
			break;
		case 1:
			SceneItem item = SceneSwitchManager.instance.GetSceneItem (SceneId);
			if(!string.IsNullOrEmpty(item.Help)){
				HelpViewer help = SceneManager.loadScene<HelpViewer>(60061);
				help.ClostAsk();
				help.HelpText=item.Help;
				
			}
			break;
		case 2:
			RequestFactory.SendNewCrossServerKingsFightRequest(3,-1,-1,-1,-1,null);
			Utils.SetActive(this.gameObject, false);
			break;
		case 3:
			BattleCrossRecordSelfScript battleCrossRecordSelfScript = SceneManager.Instance.loadScene<BattleCrossRecordSelfScript>(60913);
			battleCrossRecordSelfScript.ListLog = response.KonckoutMatch[2].ListFightLog;
			battleCrossRecordSelfScript.winNum.text = winNum2.text;
			battleCrossRecordSelfScript.loseNum.text = loseNum2.text;
			OnBack();
			break;
		
		}
	}
	
	/// <summary>
	/// Treats longTime as milliseconds since 1970-01-01. Times 10000 turns them into 100-ns ticks,
	/// and 8 hours are added before formatting month and day. Example: 86400000 gives 1970-01-02
	/// 08:00, shown as 1月2日.
	/// </summary>
	public string GetDataByLong(long longTime){
		DateTime target = new DateTime(longTime * 10000 + new DateTime(1970, 1, 1, 0, 0, 0).Ticks);
		target = target.AddHours(8);
		StringBuilder show = new StringBuilder();
		show.Append(target.Month).Append("月").Append(target.Day).Append("日");
		return show.ToString();
	}
	/// <summary>
	/// Shows the current value and then decrements it. Example: at 60 the label shows 60 and the
	/// value becomes 59, which turns the label red; the timer stops once the value reaches 0.
	/// </summary>
	private void UpdateCountryFightTime ()
	{
		labelTime.text = Utils.GetDurationTimeString (fightTimeValue --);
		if (fightTimeValue <= 0) {
			CancelInvoke ("UpdateCountryFightTime");
		}
		if (fightTimeValue < 60) {
			labelTime.color = Color.red;
		}	
	}

	/// <summary>
	/// Reactivates scene 60611 if it is loaded, closes this view, and then removes 60611 from the
	/// scene manager.
	/// </summary>
	private void OnExit(){
		SceneViewer battleCross = SceneManager.Instance.getSceneViewer(60611);
		if(battleCross!=null){
			Utils.SetActive(battleCross.gameObject, true);
		}
		
		OnBack();
		SceneManager.Instance.RemoveScene(60611);

	}

	/// <summary>
	/// Needs KingUser to be non-null. Opens the champion's profile unless the champion id equals
	/// the local user id converted to Int32.
	/// </summary>
	private void ShowKing(){
		if (response != null) {
			long longUserId = response.KingUser.User_id;
			
			if (longUserId != System.Convert.ToInt32 (PlayerManager.instance.GetProperty (Property.user_id))) {
				PlayerDetailInfo.isHideGuanZhu = true;
				PlayerViewer playerViewer = SceneManager.Instance.loadScene<PlayerViewer>(60085);
				playerViewer.UserIDLong = longUserId;
			}
			
			
		}
	}
}

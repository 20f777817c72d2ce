/*
 * Routes each server response to the code that uses it. adapterTBase takes a message type number
 * and uses that same number as the key for QueueCache.GetResponse. It casts the result to the
 * response class for that type and passes it on to a manager singleton, a static GameCache field,
 * or a screen found by numeric id through SceneManager. Screens found with getSceneViewer get the
 * data only when the lookup returns non-null. The loadScene cases assign to the returned screen
 * without any check.
 */
using com.think.messages;
using com.think.data.cache.player;
using com.think.data.cache.general;
using com.think.data.cache.task;
using com.think.manager.dialog;

namespace com.think.io
{

	/// <summary>
	/// Implements IAdapter by turning a type number into the call that consumes the queued
	/// response. It declares no fields; all state it touches lives in the singletons and statics it
	/// calls.
	/// </summary>
	public class ResponseAdapter : IAdapter
	{

		public ResponseAdapter ()
		{
				
		}

		/// <summary>
		/// Each case must cast to the class the server sends for that number, because a reference
		/// cast to the wrong class throws InvalidCastException. Locals declared in one case
		/// section, such as weiPai, weiPaiPackage and synthesis, share the switch's scope, so later
		/// sections reuse those names and must assign them before use.
		/// </summary>
		public void adapterTBase (short msgType)
		{
			// Types without a case fall through and are ignored.
			switch (msgType) {
			// Only the else branch reads the queued response. When the map screen is in view, this
			// case just records 228 in the static getResponseType and fetches nothing.
			case 228:
				// 国度地图响应
				if (CountryFightMapViewer.inView == 1) {
					// 通过消息出发界面切换
					CountryFightMapViewer.getResponseType = 228; 
				} else {
					// The fetched value is not stored or passed anywhere.
					QueueCache.instance.GetResponse (228);
				}
				break;
			case 201:
				// 服务器信息
				SceneManager.Instance.loadScene<ServerScript> (1026).SResponse = (ServerResponse)QueueCache.instance.GetResponse (201);
				break;
			case 202:
				// 进入游戏
				PlayerManager.instance.UpdateAllAttribute ((EnterGameResponse)QueueCache.instance.GetResponse (202));
				break;
			case 203:
				// 玩家属性更新
				PlayerManager.instance.UpdateAttribute ((UpdatePLayerAttributeListResponse)QueueCache.instance.GetResponse (203));
				break;
			case 204:
				// 武将列表
				GeneralListResponse generalList = (GeneralListResponse)QueueCache.instance.GetResponse (204);
				// The list is installed in the manager first. It is then written locally together
				// with its Version.
				GeneralManager.instance.InitGeneralList (generalList);
				GeneralManager.instance.writeLocalData (generalList.Version, generalList.GeneralList);
				break;
			case 205:
				// 武将属性更新
				foreach (UpdateGeneralAttributeResponse attribute in ((UpdateGeneralAttributeListResponse)QueueCache.instance.GetResponse (205)).AttrList) {
					GeneralManager.instance.UpdateGeneral (attribute);
				}
				break;
			case 206:
				// 武将属性变化
				GeneralManager.instance.UpdateGeneral ((UpdateGeneralPropertyListResponse)QueueCache.instance.GetResponse (206));
				break;
			case 207:
				// 任务列表
				TaskManager.instance.Response = (QuestListResponse)QueueCache.instance.GetResponse (207);
				break;
			case 208:
				// 任务通知
				TaskManager.instance.NotifyResponse = (QuestNotifyResponse)QueueCache.instance.GetResponse (208);
				break;
			case 209:
				// 任务进度
				TaskManager.instance.UpdateQuestInfo ((QuestProgressResponse)QueueCache.instance.GetResponse (209));
				break;
			case 210:
				// 询问对话框
				DialogManager.instance.Confirm = (ConfirmmationResponse)QueueCache.instance.GetResponse (210);
				break;
			case 211:
				// 警告
				DialogManager.instance.Warning = (WarningResponse)QueueCache.instance.GetResponse (211);
				break;
			case 651:
				// 充值记录
				PayRecordListResponse payRecordList = (PayRecordListResponse)QueueCache.instance.GetResponse (651);
				// The response is read from the queue before the lookup, so it is fetched even
				// when the pay log screen is closed and then dropped.
				PayLogViewer payLogViewer = SceneManager.Instance.getSceneViewer<PayLogViewer> (91302);
				if (payLogViewer != null) {
					payLogViewer.Response = payRecordList;
				}
				break;
			case 652:
				// 系统公告
				SceneManager.Instance.loadScene<AnnouncementViewer> (91303).Response = (SystemAnnouncesResponse)QueueCache.instance.GetResponse (652);
				break;
			case 653:
				// 公告列表
				com.think.data.activity.AnnouncementManager.instance.Response = (AnnouncementListResponse)QueueCache.instance.GetResponse (653);
				// Refresh is given no data, which is why the manager's Response is set before the
				// screen is refreshed.
				AnnouncementViewer2 announcementListViewer = SceneManager.Instance.getSceneViewer<AnnouncementViewer2> (91304);
				if (announcementListViewer != null) {
					announcementListViewer.Refresh ();
				}
				break;
			case 360:
				// 冷却列表
				com.think.data.cache.cd.CDTimeManager.instance.InitCDTimeList (((PlayerCDTime)QueueCache.instance.GetResponse (360)).CdTimeList);
				break;
			case 361:
				// 冷却更新
				com.think.data.cache.cd.CDTimeManager.instance.UpdateCDTimeResponse ((CDTimeResponse)QueueCache.instance.GetResponse (361));
				break;
			case 410:
				// 装备强化
				EquipmentIntensifyResponse intensifyResponse = (EquipmentIntensifyResponse)QueueCache.instance.GetResponse (410);
				IntensifyViewScript intensify = SceneManager.Instance.getSceneViewer<IntensifyViewScript> (60015);
				if (intensify != null) {
					intensify.Refresh (intensifyResponse);
				}
				break;
			case 411:
				// 装备合成: the item with its materials, or the crafted item, updates the bag
				PlayerBagItemUpdateResponse synthesized = new PlayerBagItemUpdateResponse ();
				synthesized.Type = (byte)com.think.data.cache.UpdateType.Update;
				synthesized.Bag = ((EquipmentSynthesizeResponse)QueueCache.instance.GetResponse (411)).BagResponse;
				com.think.data.cache.package.PackageManager.instance.UpdateItem (synthesized);
				break;
			case 412:
				// 洗练基础数据
				EquipmentWashBaseDataResponse washBaseData = (EquipmentWashBaseDataResponse)QueueCache.instance.GetResponse (412);
				// Each WashPanel() call repeats the scene lookup for screen 60020. The null test
				// and the later uses in cases 412 to 417 are therefore separate lookups.
				if (WashPanel () != null) {
					WashPanel ().EquipmentWashBaseDataResponse = washBaseData;
				}
				break;
			case 413:
				// 开光
				EquipmentWashOpenResponse washOpen = (EquipmentWashOpenResponse)QueueCache.instance.GetResponse (413);
				if (WashPanel () != null) {
					WashPanel ().UnlockXiLian (washOpen);
				}
				break;
			case 414:
				// 洗练结果
				EquipmentWashResponse washed = (EquipmentWashResponse)QueueCache.instance.GetResponse (414);
				if (WashPanel () != null) {
					// Cases 414 and 415 share a response class and both hand the new bag item to
					// the panel's parent first. 414 then redisplays the refining result, while 415
					// plays the advancement animation.
					WashPanel ().parent.OnXiLianItem (washed.BagResponse);
					WashPanel ().OnShowXiLian ();
				}
				break;
			case 415:
				// 洗练进阶
				EquipmentWashResponse upgraded = (EquipmentWashResponse)QueueCache.instance.GetResponse (415);
				if (WashPanel () != null) {
					WashPanel ().parent.OnXiLianItem (upgraded.BagResponse);
					WashPanel ().PlayJinJieAnimation ();
				}
				break;
			case 416:
				// 洗练石商店
				WashStoneShopResponse washStoneShop = (WashStoneShopResponse)QueueCache.instance.GetResponse (416);
				if (WashPanel () != null) {
					WashPanel ().WashStoneShopResponse = washStoneShop;
				}
				break;
			case 417:
				// 洗练石购买
				WashStoneBuyResponse washStoneBuy = (WashStoneBuyResponse)QueueCache.instance.GetResponse (417);
				if (WashPanel () != null) {
					WashPanel ().WashStoneBuyResponse = washStoneBuy;
				}
				break;
			case 418:
				// 材料详情
				MaterialResponse material = (MaterialResponse)QueueCache.instance.GetResponse (418);
				ProductionItemMateriaDetailScript materialDetail = SceneManager.Instance.getSceneViewer<ProductionItemMateriaDetailScript> (60021);
				if (materialDetail != null) {
					materialDetail.Response = material;
				}
				break;
			case 419:
				// 批量洗练
				EquipmentWashBatchResponse washBatch = (EquipmentWashBatchResponse)QueueCache.instance.GetResponse (419);
				UpgradeXiLianAllViewer xiLianAll = SceneManager.Instance.getSceneViewer<UpgradeXiLianAllViewer> (60807);
				if (xiLianAll != null) {
					xiLianAll.Response = washBatch;
				}
				break;
			case 560:
				// 争霸膜拜
				KingsMoBaiResponse moBai = (KingsMoBaiResponse)QueueCache.instance.GetResponse (560);
				KingChampionViewScript champion = SceneManager.Instance.getSceneViewer<KingChampionViewScript> (91100);
				if (champion != null) {
					// The title string is passed together with the worship data.
					champion.SetMbInfo (moBai, "争霸冠军");
				}
				break;
			case 561:
				// 争霸: past kings or fights
				KingsFightResponse kingsFight = (KingsFightResponse)QueueCache.instance.GetResponse (561);
				// One response feeds two screens, and each is updated only if it is open.
				KingHistoryViewScript history = SceneManager.Instance.getSceneViewer<KingHistoryViewScript> (60114);
				if (history != null) {
					history.Response = kingsFight;
				}
				KingFightLogListScript fightLogs = SceneManager.Instance.getSceneViewer<KingFightLogListScript> (91102);
				// The log list is replaced only when the response actually carries one, so a null
				// FightLogList leaves the shown logs unchanged.
				if (fightLogs != null && kingsFight.FightLogList != null) {
					fightLogs.FightLogList = kingsFight.FightLogList;
				}
				break;
			case 562:
				// 跨服争霸对阵: shows the bracket again
				SceneManager.Instance.loadScene<BattleCrossFightTableViewScript> (60912).Response = (NewCrossServerKingsFightTableListResponse)QueueCache.instance.GetResponse (562);
				break;
			case 563:
				// 跨服争霸奖杯
				NewCrossServerKingsTrophyListResponse trophies = (NewCrossServerKingsTrophyListResponse)QueueCache.instance.GetResponse (563);
				// Only TrophyList from the response is handed to the screen.
				BattleCrossFightLogViewScript trophyView = SceneManager.Instance.getSceneViewer<BattleCrossFightLogViewScript> (91101);
				if (trophyView != null) {
					trophyView.TrophyList = trophies.TrophyList;
				}
				break;
			case 564:
				// 跨服个人战绩
				NewCrossServerKingsFightLogListResponse selfLogs = (NewCrossServerKingsFightLogListResponse)QueueCache.instance.GetResponse (564);
				BattleCrossRecordSelfScript record = SceneManager.Instance.getSceneViewer<BattleCrossRecordSelfScript> (60913);
				if (record != null) {
					// The response's ListFightLog goes into the screen's TopLog.
					record.TopLog = selfLogs.ListFightLog;
				}
				break;
			case 565:
				// 主城
				GameCache.playerCities = (PlayerCityResponse)QueueCache.instance.GetResponse (565);
				BuildingsViewScript city = SceneManager.Instance.getSceneViewer<BuildingsViewScript> (91107);
				if (city != null) {
					city.Response = GameCache.playerCities;
				}
				break;
			case 566:
				// 建筑更新
				ConstructResponse construct = (ConstructResponse)QueueCache.instance.GetResponse (566);
				if (GameCache.playerCities != null) {
					// Replaces by ConstructType, so after this step exactly one entry of that type
					// remains, placed at the end. For example, types [1, 2, 2] plus an update of
					// type 2 give [1, new 2]. Nothing is cached when no 565 response has arrived
					// yet.
					GameCache.playerCities.ConstructResponseList.RemoveAll (c => c.ConstructType == construct.ConstructType);
					GameCache.playerCities.ConstructResponseList.Add (construct);
				}
				BuildingsViewScript buildings = SceneManager.Instance.getSceneViewer<BuildingsViewScript> (91107);
				if (buildings != null) {
					// The screen receives only the changed building, not the whole cached list.
					buildings.SingleBuilding = construct;
				}
				break;
			case 567:
				// 战鼓
				FightDrumAllResponse drum = (FightDrumAllResponse)QueueCache.instance.GetResponse (567);
				FightdrumView drumView = SceneManager.Instance.getSceneViewer<FightdrumView> (91106);
				if (drumView != null) {
					drumView.ServerRespones (drum);
				}
				break;
			case 362:
				// 校场列表
				PlayerTrainListResponse trainList = (PlayerTrainListResponse)QueueCache.instance.GetResponse (362);
				TrainView trainView = SceneManager.Instance.getSceneViewer<TrainView> (90700);
				if (trainView != null) {
					trainView.Responses = trainList;
				}
				break;
			case 364:
				// 校场更新
				PlayerTrainResponse train = (PlayerTrainResponse)QueueCache.instance.GetResponse (364);
				TrainView trainSiteView = SceneManager.Instance.getSceneViewer<TrainView> (90700);
				if (trainSiteView != null) {
					trainSiteView.Response = train;
				}
				break;
			case 365:
				// 武将进阶
				InvestitureResponse investiture = (InvestitureResponse)QueueCache.instance.GetResponse (365);
				InvestitureViewSript investitureView = SceneManager.Instance.getSceneViewer<InvestitureViewSript> (90701);
				if (investitureView != null) {
					investitureView.Response = investiture;
				}
				break;
			case 363:
				// 急训花费
				PlayerTrainListResponse squartCost = (PlayerTrainListResponse)QueueCache.instance.GetResponse (363);
				TrainSquartView squartView = SceneManager.Instance.getSceneViewer<TrainSquartView> (60037);
				if (squartView != null) {
					squartView.TrainResponse = squartCost;
				}
				break;
			case 366:
				// 布阵信息
				PlayerEmbattleResponse embattle = (PlayerEmbattleResponse)QueueCache.instance.GetResponse (366);
				MatrixViewScript matrixView = SceneManager.Instance.getSceneViewer<MatrixViewScript> (90702);
				if (matrixView != null) {
					matrixView.Response = embattle;
				}
				break;
			case 520:
				// 副本地图
				GameCache.dungeonMapResponse = (DungeonMapResponse)QueueCache.instance.GetResponse (520);
				// The non-generic lookup serves as the open check, and the typed generic lookup
				// then fetches the same id again. Cases 521 and 525 to 528 follow the same
				// pattern.
				if (SceneManager.Instance.getSceneViewer (91000) != null) {
					SceneManager.Instance.getSceneViewer<DungeonViewScript> (91000).initViewInfo ();
				}
				break;
			case 521:
				// 副本据点
				DungeonModelResponse dungeonModel = (DungeonModelResponse)QueueCache.instance.GetResponse (521);
				if (SceneManager.Instance.getSceneViewer (91000) != null) {
					SceneManager.Instance.getSceneViewer<DungeonViewScript> (91000).DungeonResponse = dungeonModel;
				}
				break;
			case 522:
				// 提示
				UIHintListResponse hints = (UIHintListResponse)QueueCache.instance.GetResponse (522);
				if (SceneManager.Instance.getSceneViewer (91000) != null) {
					// ViewTips is set on the value of the non-generic lookup, so no screen type is
					// named here.
					SceneManager.Instance.getSceneViewer (91000).ViewTips = hints;
				}
				break;
			case 523:
				// 英雄副本列表
				BossDungeonGeneralListResponse bossList = (BossDungeonGeneralListResponse)QueueCache.instance.GetResponse (523);
				// The static Exit flag guards every use of HerolLevelView.Instance in cases 523
				// and 524.
				if (HerolLevelView.Exit) {
					HerolLevelView.Instance.BossDungeonListResponse = bossList;
				}
				break;
			case 524:
				// 英雄副本武将
				BossDungeonGeneralResponse boss = (BossDungeonGeneralResponse)QueueCache.instance.GetResponse (524);
				if (HerolLevelView.Exit) {
					HerolLevelView.Instance.BossDungeonResponse = boss;
				}
				break;
			case 525:
				// 猜拳事件武将
				DungeonGeneralModelResponse model = (DungeonGeneralModelResponse)QueueCache.instance.GetResponse (525);
				if (SceneManager.Instance.getSceneViewer (91003) != null) {
					SceneManager.Instance.getSceneViewer<FightEventMoraViewScript> (91003).ModeResponse = model;
				}
				break;
			case 526:
				// 矿点
				MiningMainResponse miningMain = (MiningMainResponse)QueueCache.instance.GetResponse (526);
				if (SceneManager.Instance.getSceneViewer (60636) != null) {
					SceneManager.Instance.getSceneViewer<AdviserAltarResourceViewer> (60636).Response = miningMain;
				}
				break;
			case 527:
				// 矿点更新
				MiningResponse mining = (MiningResponse)QueueCache.instance.GetResponse (527);
				if (SceneManager.Instance.getSceneViewer (60636) != null) {
					SceneManager.Instance.getSceneViewer<AdviserAltarResourceViewer> (60636).MResponse = mining;
				}
				break;
			case 528:
				// 矿点战报
				MiningLogsResponse miningLogs = (MiningLogsResponse)QueueCache.instance.GetResponse (528);
				if (SceneManager.Instance.getSceneViewer (60636) != null) {
					SceneManager.Instance.getSceneViewer<AdviserAltarResourceViewer> (60636).LogResponse = miningLogs;
				}
				break;
			case 310:
				// 背包
				com.think.data.cache.package.PackageManager.instance.Response = (PlayerBagResponse)QueueCache.instance.GetResponse (310);
				break;
			case 311:
				// 背包物品更新
				com.think.data.cache.package.PackageManager.instance.UpdateItem ((PlayerBagItemUpdateResponse)QueueCache.instance.GetResponse (311));
				break;
			case 312:
				// 背包物品更新列表
				com.think.data.cache.package.PackageManager.instance.UpdateItems ((PlayerBagItemsUpdateListResponse)QueueCache.instance.GetResponse (312));
				break;
			case 313:
				// 武将移除
				GeneralManager.instance.RemoveGeneral (((GeneralResponse)QueueCache.instance.GetResponse (313)).General_id);
				break;
			case 314:
				// 可装备物品
				PlayerBagResponse fitting = (PlayerBagResponse)QueueCache.instance.GetResponse (314);
				PackageEquipmentViewer equipment = SceneManager.Instance.getSceneViewer<PackageEquipmentViewer> (90622);
				if (equipment != null) {
					// The fitting items are passed with the General_id they are meant for.
					equipment.SetItemList (fitting.Bags, fitting.General_id);
				}
				break;
			case 610:
				// 奖励菜单
				GameCache.awards = ((AwardMenuListResponse)QueueCache.instance.GetResponse (610)).AwardList;
				// activityRoot is static and may be null when the activity screen has not been
				// built, hence the check before resetting its award button.
				if (ActivityInfoScript.activityRoot != null) {
					ActivityInfoScript.activityRoot.resetAwardButton ();
				}
				AwardsViewScript awardsView = SceneManager.Instance.getSceneViewer<AwardsViewScript> (60060);
				if (awardsView != null) {
					awardsView.Init ();
				}
				break;
			case 611:
				// 活动提示
				SkipHintResponse hint = (SkipHintResponse)QueueCache.instance.GetResponse (611);
				MainUI mainUI = SceneManager.Instance.getSceneViewer<MainUI> (91200);
				if (mainUI != null) {
					mainUI.SkipHint = hint;
				}
				break;
			case 612:
				// 引导步骤
				com.think.manager.guide.GuideManager.instance.Response = (OprationResponse)QueueCache.instance.GetResponse (612);
				break;
			case 613:
				// 新任务
				TaskManager.instance.AddQuest ((QuestResponse)QueueCache.instance.GetResponse (613));
				break;
			case 459:
				// 兑换军械列表
				WeiPaiViewScript1 exchange = SceneManager.Instance.getSceneViewer<WeiPaiViewScript1> (60027);
				ListExchangeOrdnanceResponse exchangeList = (ListExchangeOrdnanceResponse)QueueCache.instance.GetResponse (459);
				if (exchange != null) {
					exchange.Response = exchangeList;
				}
				break;
			case 453:
				// 军械背包
				PlayerOrdnanceBagResponse ordnanceBag = (PlayerOrdnanceBagResponse)QueueCache.instance.GetResponse (453);
				// weiPai and weiPaiPackage are declared in this section and assigned again in
				// cases 454 to 458. Removing or moving this case would leave those later sections
				// without the declarations.
				WeiPaiViewScript weiPai = SceneManager.Instance.getSceneViewer<WeiPaiViewScript> (60025);
				WeiPaiPackageViewScript weiPaiPackage = SceneManager.Instance.getSceneViewer<WeiPaiPackageViewScript> (50111);
				if (weiPai != null) {
					// The same ordnance bag object is given to both screens.
					weiPai.Response = ordnanceBag;
				}
				if (weiPaiPackage != null) {
					weiPaiPackage.Response = ordnanceBag;
				}
				break;
			case 454:
				// 军械商人
				OrdnanceBusinessmanResponse businessman = (OrdnanceBusinessmanResponse)QueueCache.instance.GetResponse (454);
				// A reassignment is required because the assignment in case 453 does not run on
				// this path.
				weiPai = SceneManager.Instance.getSceneViewer<WeiPaiViewScript> (60025);
				if (weiPai != null) {
					weiPai.UpdateOrdnanceBusinessmanResponse (businessman);
				}
				break;
			case 455:
				// 添加军械
				OrdnanceBagResponse ordnance = (OrdnanceBagResponse)QueueCache.instance.GetResponse (455);
				weiPai = SceneManager.Instance.getSceneViewer<WeiPaiViewScript> (60025);
				weiPaiPackage = SceneManager.Instance.getSceneViewer<WeiPaiPackageViewScript> (50111);
				if (weiPai != null) {
					weiPai.AddOrdnanceBagResponse (ordnance);
				}
				if (weiPaiPackage != null) {
					weiPaiPackage.AddOrdnanceBagResponse (ordnance);
				}
				break;
			case 456:
				// 移除军械
				DeletePlayerOrdnanceResponse deleteOrdnance = (DeletePlayerOrdnanceResponse)QueueCache.instance.GetResponse (456);
				weiPai = SceneManager.Instance.getSceneViewer<WeiPaiViewScript> (60025);
				weiPaiPackage = SceneManager.Instance.getSceneViewer<WeiPaiPackageViewScript> (50111);
				if (weiPai != null) {
					// Only the main ordnance screen receives the two extra flags; the package
					// screen's overload takes the response alone.
					weiPai.DelPlayerOrdnanceResponse (deleteOrdnance, true, false);
				}
				if (weiPaiPackage != null) {
					weiPaiPackage.DelPlayerOrdnanceResponse (deleteOrdnance);
				}
				break;
			case 457:
				// 批量移除军械
				ListDeletePlayerOrdnanceResponse deleteList = (ListDeletePlayerOrdnanceResponse)QueueCache.instance.GetResponse (457);
				weiPai = SceneManager.Instance.getSceneViewer<WeiPaiViewScript> (60025);
				weiPaiPackage = SceneManager.Instance.getSceneViewer<WeiPaiPackageViewScript> (50111);
				if (weiPai != null) {
					// The main screen takes the batch removal through a property setter, while the
					// package screen takes it through a method.
					weiPai.DelListResponse = deleteList;
				}
				if (weiPaiPackage != null) {
					weiPaiPackage.DelListPlayerOrdnanceResponse (deleteList);
				}
				break;
			case 458:
				// 一键索取
				weiPai = SceneManager.Instance.getSceneViewer<WeiPaiViewScript> (60025);
				PlayerYiJianOrdnanceBagResponse yiJian = (PlayerYiJianOrdnanceBagResponse)QueueCache.instance.GetResponse (458);
				if (weiPai != null) {
					weiPai.YiJianReResponse = yiJian;
				}
				break;
			case 460:
				// 军牌列表
				GeneralStarSynthesisViewer synthesis = SceneManager.Instance.getSceneViewer<GeneralStarSynthesisViewer> (90900);
				PlayerStarBagResponse starList = (PlayerStarBagResponse)QueueCache.instance.GetResponse (460);
				if (synthesis != null) {
					synthesis.StarList = starList;
				}
				break;
			case 461:
				// 军牌更新
				synthesis = SceneManager.Instance.getSceneViewer<GeneralStarSynthesisViewer> (90900);
				StarBagResponse starBag = (StarBagResponse)QueueCache.instance.GetResponse (461);
				if (synthesis != null) {
					synthesis.StarBag = starBag;
				}
				break;
			}
		}

		/// <summary>The refining panel of the open refining screen, or null.</summary>
		private static ProductionItemInfoScript WashPanel ()
		{
			// The screen id 60020 is the refining screen's id, and each call performs a new
			// lookup.
			ProductionViewScript production = SceneManager.Instance.getSceneViewer<ProductionViewScript> (60020);
			// Only a missing screen is mapped to null here; a present screen whose itemInfo is
			// null also yields null, and callers test only the returned value.
			return production == null ? null : production.itemInfo;
		}
	}
}

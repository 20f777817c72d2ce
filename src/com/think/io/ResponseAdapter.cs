using com.think.messages;
using com.think.data.cache.player;
using com.think.data.cache.general;
using com.think.data.cache.task;
using com.think.manager.dialog;

namespace com.think.io
{

	public class ResponseAdapter : IAdapter
	{

		public ResponseAdapter ()
		{
				
		}

		public void adapterTBase (short msgType)
		{
			// Types without a case fall through and are ignored.
			switch (msgType) {
			case 228:
				// 国度地图响应
				if (CountryFightMapViewer.inView == (byte)1) {
					// 通过消息出发界面切换
					CountryFightMapViewer.getResponseType = 228; 
				} else {
					// Map screen closed, so the reply is taken from the cache instead of switching
					// views.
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
					champion.SetMbInfo (moBai, "争霸冠军");
				}
				break;
			case 561:
				// 争霸: past kings or fights
				KingsFightResponse kingsFight = (KingsFightResponse)QueueCache.instance.GetResponse (561);
				KingHistoryViewScript history = SceneManager.Instance.getSceneViewer<KingHistoryViewScript> (60114);
				if (history != null) {
					history.Response = kingsFight;
				}
				KingFightLogListScript fightLogs = SceneManager.Instance.getSceneViewer<KingFightLogListScript> (91102);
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
				BuildingsViewScript buildings = SceneManager.Instance.getSceneViewer<BuildingsViewScript> (91107);
				if (buildings != null) {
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
					equipment.SetItemList (fitting.Bags, fitting.General_id);
				}
				break;
			}
		}

		/// <summary>The refining panel of the open refining screen, or null.</summary>
		private static ProductionItemInfoScript WashPanel ()
		{
			ProductionViewScript production = SceneManager.Instance.getSceneViewer<ProductionViewScript> (60020);
			return production == null ? null : production.itemInfo;
		}
	}
}

/*
 * Tests the enhance, craft and refine screens. Each test feeds player, city, bag and general
 * replies, then sends UI messages and checks labels, the `show` dump and the sent requests.
 * Helpers build BagResponse equipment and material stacks, and can add a craft recipe or a refine
 * block to an item. EnterGame and City go through the text reply command, while Bag, Goods and
 * Generals call Server.Reply directly.
 */
using System.Collections.Generic;
using com.think.data.cache;
using com.think.messages;
using GameServer;
using UnityEngine;
using Xunit;

public class WorkshopTests : GameTest
{
    /// <summary>
    /// Attributes come as key/value pairs, so (6, 100, 16, 200) maps 6 to 100 and 16 to 200. ItemId
    /// is instance × 10, so instance 5002 has item id 50020, which is the value the tests put in
    /// GameCache.upgradeItemId.
    /// </summary>
    static BagResponse Equip(int instanceId, string name, int level, params int[] attributes)
    {
        ItemDetailResponse detail = new ItemDetailResponse();
        detail.InstanceID = instanceId;
        detail.ItemId = instanceId * 10;
        detail.GoodsName = name;
        detail.IntensifyLevel = level;
        detail.AttributeMap = new Dictionary<byte, int>();
        for (int i = 0; i < attributes.Length; i += 2) detail.AttributeMap[(byte)attributes[i]] = attributes[i + 1];
        BagResponse bag = new BagResponse();
        bag.InstanceID = instanceId;
        bag.ItemId = detail.ItemId;
        bag.Type = 1;
        bag.Nums = 1;
        bag.ItemDetail = detail;
        return bag;
    }

    static BagResponse Stuff(int instanceId, int itemId, short nums)
    {
        // Makes a type 2 stack with the given item id and count. It reuses Equip's detail, so the
        // stack has level 0 and no attributes.
        BagResponse bag = Equip(instanceId, "材料", 0);
        bag.Type = 2;
        bag.ItemId = itemId;
        bag.ItemDetail.ItemId = itemId;
        bag.Nums = nums;
        return bag;
    }

    /// <summary>
    /// The recipe gets the item's name plus a suffix, a copy of its attributes and the material
    /// id/count pairs. Each material's name carries its loop index (0, 2, …). Its description is
    /// later split at '#' into two popup labels.
    /// </summary>
    static BagResponse Craftable(BagResponse bag, params int[] materials)
    {
        SynthesizeMaterialResponse material = new SynthesizeMaterialResponse();
        material.GoodsName = bag.ItemDetail.GoodsName + "·改";
        material.AttributeMap = new Dictionary<byte, int>(bag.ItemDetail.AttributeMap);
        material.MaterialList = new List<MaterialResponse>();
        for (int i = 0; i < materials.Length; i += 2)
        {
            MaterialResponse m = new MaterialResponse();
            m.MaterialId = materials[i];
            m.Nums = materials[i + 1];
            m.Name = "玄铁" + i;
            m.Description = "铸造之用#西市有售";
            m.FindMap = "60044";
            material.MaterialList.Add(m);
        }
        bag.ItemDetail.Material = material;
        return bag;
    }

    /// <summary>
    /// isOpen 1 marks refining as opened. Trough i gets attribute 6 + i, value 30 + i and range
    /// "10-50", so three troughs hold 30, 31 and 32. Levle carries the star count, and the cost is
    /// fixed at 50.
    /// </summary>
    static BagResponse Washable(BagResponse bag, byte isOpen, int minLevel, int stars, int troughs)
    {
        EquipWashBaseResponse wash = new EquipWashBaseResponse();
        wash.IsOpen = isOpen;
        wash.MinPlayerLvl = minLevel;
        wash.Levle = stars;
        wash.ConsumeGold = 50;
        wash.EquipWashTroughResponseList = new List<EquipWashTroughResponse>();
        for (int i = 0; i < troughs; i++)
        {
            EquipWashTroughResponse trough = new EquipWashTroughResponse();
            trough.Index = (byte)i;
            trough.AttributeIndex = (byte)(6 + i);
            trough.CurValue = 30 + i;
            trough.ReferenceValue = "10-50";
            wash.EquipWashTroughResponseList.Add(trough);
        }
        bag.ItemDetail.EquipWashBase = wash;
        return bag;
    }

    void EnterGame(long money, int level, int vip = 0, int fight = 100)
    {
        // The attribute and resource objects are sent empty.
        Run("reply 202 EnterGameResponse {\"Player\":{\"Money\":" + money + ",\"PlayerLevel\":" + level + ",\"VipLvl\":" + vip +
            ",\"Fighting_capacity\":" + fight + ",\"PlayerAttribute\":{},\"PlayerResources\":{}}}");
    }

    static void Bag(int owner, params BagResponse[] bags)
    {
        // Sets every stack's owner before the bag reply, which unlocks 64 cells.
        foreach (BagResponse bag in bags) bag.GeneralID = owner;
        Server.Reply(310, new PlayerBagResponse { General_id = owner, Bags = new List<BagResponse>(bags), UnLockNum = 64 });
    }

    static void Goods(BagResponse bag)
    {
        // Sends a single-item update of type Update.
        Server.Reply(311, new PlayerBagItemUpdateResponse { Type = (byte)UpdateType.Update, Bag = bag });
    }

    /// <summary>A list of one general; each test takes its own id, as the manager keeps the packs it has seen.</summary>
    static void Generals(int id)
    {
        GeneralResponse general = new GeneralResponse();
        general.General_id = id;
        general.General_type = 1;
        general.Name = "关羽";
        general.BaseProp = new BasePropertyResponse();
        general.AdvProp = new AdvPropertyResponse();
        Server.Reply(204, new GeneralListResponse { GeneralList = new List<GeneralResponse> { general } });
    }

    void City(int marketLevel)
    {
        // Sends construct type 3 at level 40 and type 7 at the given level. The limit test shows
        // its level tip until City is called.
        Run("reply 565 PlayerCityResponse {\"ConstructResponseList\":[{\"ConstructType\":3,\"Level\":40},{\"ConstructType\":7,\"Level\":" + marketLevel + "}]}");
    }

    string Show()
    {
        // Clears the output first, so the returned text is only this dump.
        output.GetStringBuilder().Clear();
        Run("show");
        return output.ToString();
    }

    [Fact]
    public void EnhanceSendsEachKindAndShowsTheGainsAfterTheSpin()
    {
        EnterGame(1000, 30);
        City(10);
        // The player's bag holds equipment 5001 at +3 and a stack 7001 of material 1408. The list
        // shows the equipment but not the stack.
        Bag(0, Equip(5001, "青龙刀", 3, 6, 100, 16, 200), Stuff(7001, 1408, 5));
        Generals(80811);
        Run("open 60015");
        Assert.Contains("Equip5001 label=\"青龙刀 +3\"", Show());
        Assert.DoesNotContain("Equip7001", Show());
        // Clicking the general asks for its pack with Num -1. The pack reply then replaces the
        // listed items.
        Run("send GeneralListItemViewScript OnClick");
        Assert.Equal(new[] { "103 PackageOperationRequest OperationType=0 General_id=80811 Instance_id=0 Index=0 Num=-1" }, Sent());
        Bag(80811, Equip(6001, "铁甲", 1));
        Assert.Contains("Equip6001", Show());
        Assert.DoesNotContain("Equip5001", Show());
        Run("send BagItem OnClick");

        // Kinds 1, 5 and 6 are sent as request types 0, 1 and 2.
        Run("send equipUpdate OnSelect 5001", "send IntensifyViewScript OnIntensify 1",
            "send IntensifyViewScript OnIntensify 5", "send IntensifyViewScript OnIntensify 6");
        Assert.Equal(new[] { "401 EquipmentIntensifyRequest Type=0 InstanceId=5001", "401 EquipmentIntensifyRequest Type=1 InstanceId=5001",
            "401 EquipmentIntensifyRequest Type=2 InstanceId=5001" }, Sent());

        // Attribute 57 goes from the fight value of 100 to 130, and the item comes back at +4 with
        // changed attributes.
        Run("reply 203 UpdatePLayerAttributeListResponse {\"AttrList\":[{\"Attribute_id\":57,\"Attribute_value\":130}]}");
        Goods(Equip(5001, "青龙刀", 4, 6, 120, 16, 250, 7, 30, 21, 1));
        // No gain shows before 1 second. The gains appear at about 1.1, 1.6 and 2.1 seconds, the
        // last one being 130 − 100 = 30, at which point the list label also reads +4.
        Run("tick 0.9");
        Assert.DoesNotContain("普攻 + 20", Show());
        Run("tick 0.2");
        Assert.Contains("[00ff00]普攻 + 20", Show());
        Run("tick 0.5");
        Assert.Contains("[00ff00]普防 + 30", Show());
        // Neither a level gain line nor a star gain line is expected, even though the item went
        // from +3 to +4.
        Assert.DoesNotContain("等级 +", Show());
        Assert.DoesNotContain("星级 +", Show());
        Run("tick 0.5");
        Assert.Contains("[00ff00]战力 + 30", Show());
        Assert.Contains("Equip5001 label=\"青龙刀 +4\"", Show());
        // A pack for a general that is not selected leaves the list unchanged.
        Bag(80813, Equip(6002, "铁甲", 1));
        Assert.DoesNotContain("Equip6002", Show());

        // Switching general between selecting an item and the intensify reply must log neither
        // exception.
        string log = Logged(() =>
        {
            Run("send equipUpdate OnSelect 5001", "send GeneralListItemViewScript OnClick");
            Server.Reply(410, new EquipmentIntensifyResponse { BagResponse = Equip(5001, "青龙刀", 5) });
        });
        Assert.DoesNotContain("InvalidOperationException", log);
        Assert.DoesNotContain("NullReferenceException", log);
    }

    static string Text(string name) { return Find<UILabel>(name).text; }

    [Fact]
    public void EnhanceLimitsDisableTheButtonsWithTheirReason()
    {
        EnterGame(100, 30);
        Bag(0, Equip(5001, "青龙刀", 3, 16, 200), Equip(5002, "白虎甲", 3, 16, 50), Equip(5003, "朱雀扇", 12, 16, 50));
        // Before any city reply, 5002 shows the level limit. After City(10), 5001 shows the money
        // limit and its button stays disabled and sends nothing. 5003 at +12 shows the level limit
        // again, and 5002 then shows no limit.
        Run("open 60015", "send IntensifyViewScript OnActivatePackage", "send equipUpdate OnSelect 5002");
        Assert.Equal("西市等级不足", Text("labelLimit"));
        City(10);
        Run("send equipUpdate OnSelect 5001");
        Assert.Equal("铜钱不够", Text("labelLimit"));
        Assert.False(Find<UIButtonEventScript>("buttonIntensify").isEnable);
        Run("send buttonIntensify OnClick");
        Assert.Empty(Sent());
        Run("send equipUpdate OnSelect 5003");
        Assert.Equal("西市等级不足", Text("labelLimit"));
        Run("send equipUpdate OnSelect 5002");
        Assert.Null(GameObject.Find("labelLimit"));
        Assert.True(Find<UIButtonEventScript>("buttonIntensify5").isEnable);

        // A reply for 5003 while 5002 is selected updates 5003's list label but not the name
        // label. A reply for the selected 5002 does update the name.
        Server.Reply(410, new EquipmentIntensifyResponse { BagResponse = Equip(5003, "朱雀扇", 13, 16, 50) });
        Assert.Equal("白虎甲 +3", Text("labelName"));
        Assert.Contains("Equip5003 label=\"朱雀扇 +13\"", Show());
        Server.Reply(410, new EquipmentIntensifyResponse { BagResponse = Equip(5002, "白虎甲", 4, 16, 50) });
        Assert.Equal("白虎甲 +4", Text("labelName"));
    }

    [Fact]
    public void RefiningScreenSelectsTheUpgradeItemElseAsksForTheFirstOnesMaterials()
    {
        EnterGame(1000, 30);
        Bag(0, Equip(5001, "青龙刀", 3, 6, 100), Craftable(Equip(5002, "白虎甲", 5, 7, 80), 1408, 3), Stuff(7001, 1408, 2), Stuff(7002, 1408, 2));
        // 50020 matches instance 5002, so the screen selects it. Its recipe needs 3 of material
        // 1408, and the two stacks hold 2 + 2 = 4.
        GameCache.upgradeItemId = 50020;
        Run("open 60020", "send ProductionViewScript OnActivatePackage");
        Assert.Equal("白虎甲", Text("labelAttributes10"));
        Assert.Equal("白虎甲·改", Text("labelAttributes11"));
        Assert.Equal("4", Text("labelDate1"));
        Assert.Equal("/3", Text("labelDate0"));
        Assert.Contains("Equip5001 label=\"青龙刀 +3\"", Show());
        // Opening also asks for the refine base data (type 0).
        Assert.Contains("403 EquipmentWashRequest Type=0 InstanceId=0 LockIndexes= Index=255 BuyType=0", Sent());
        // 50010 is item 5001, and the test expects 5002 to be listed with it.
        GameCache.upgradeItemId = 50010;
        Run("send ProductionViewScript OnActivatePackage");
        Assert.Contains("Equip5002", Show());

        // With no upgrade id, the screen asks for the first item's recipe (type 0 for 5001), and
        // the 411 reply fills the recipe labels.
        GameCache.upgradeItemId = 0;
        Run("send ProductionViewScript OnActivatePackage");
        Assert.Equal(new[] { "402 EquipmentSynthesizeRequest Type=0 InstanceId=5001" }, Sent());
        Server.Reply(411, new EquipmentSynthesizeResponse { BagResponse = Craftable(Equip(5001, "青龙刀", 3, 6, 100), 1408, 9) });
        Assert.Equal("青龙刀·改", Text("labelAttributes11"));
        Assert.Equal("/9", Text("labelDate0"));

        // Before a general is chosen, the attribute button opens nothing. upgradeGeneralId 80899
        // is not the listed general, and once 80812 is clicked the attribute screen opens for
        // 80812.
        Run("send ProductionViewScript OnGeneralAttribute");
        Assert.Null(SceneManager.Instance.getSceneViewer(60038));
        GameCache.upgradeGeneralId = 80899;
        Generals(80812);
        Run("send GeneralListItemViewScript OnClick");
        Assert.Equal(new[] { "103 PackageOperationRequest OperationType=0 General_id=80812 Instance_id=0 Index=0 Num=-1" }, Sent());
        Run("send ProductionViewScript OnGeneralAttribute");
        Assert.Equal(80812, SceneManager.Instance.getSceneViewer<GeneralAttributeViewScript>(60038).Response.General_id);
    }

    [Fact]
    public void CraftChecksShortMaterialsUnlessWithGoldAndOpensTheMaterialPopup()
    {
        EnterGame(1000, 40);
        // The recipe needs 3 of material 1408 with 2 held, and 1 of 1409 with 1 held. The short
        // count is expected in one colour and the met count in the other.
        Bag(0, Craftable(Equip(5002, "白虎甲", 5, 7, 80), 1408, 3, 1409, 1), Stuff(7001, 1408, 2), Stuff(7002, 1409, 1));
        GameCache.upgradeItemId = 50020;
        Run("open 60020", "send ProductionViewScript OnActivatePackage");
        Sent();
        Assert.Equal("2", Text("labelDate1"));
        Assert.Equal(Color_.GetColor(255, 91, 80), Find<UILabel>("labelDate1").color);
        Assert.Equal(Color_.GetColor(147, 255, 80), Find<UILabel>("labelDate3").color);

        // Kind 1 with a material short sends nothing. It shows a tip marking only material 0,
        // which is gone after 3.05 seconds.
        Run("send itemInfo OnIntensify 1");
        Assert.Empty(Sent());
        Assert.NotNull(GameObject.Find("objHasNumTips"));
        Assert.NotNull(GameObject.Find("spriteCheckMack0"));
        Assert.Null(GameObject.Find("spriteCheckMack1"));
        Run("tick 3.05");
        Assert.Null(GameObject.Find("objHasNumTips"));
        // Kind 2 sends the craft anyway, as type 1.
        Run("send itemInfo OnIntensify 2");
        Assert.Equal(new[] { "402 EquipmentSynthesizeRequest Type=1 InstanceId=5002" }, Sent());
        BagResponse crafted = Craftable(Equip(5002, "白虎战甲", 6, 7, 120), 1408, 5);
        crafted.ItemId = crafted.ItemDetail.ItemId = 50021;
        // The crafted item keeps instance 5002 but gets item id 50021. The name label changes only
        // after 1.55 seconds.
        Server.Reply(411, new EquipmentSynthesizeResponse { BagResponse = crafted });
        Assert.Equal("白虎甲", Text("labelAttributes10"));
        Run("tick 1.55");
        Assert.Equal("白虎战甲", Text("labelAttributes10"));
        Assert.Equal("/5", Text("labelDate0"));

        // Selection 1 shows the first material, with its description split at '#' into two labels.
        Run("send itemInfo OnSelectionItem 1");
        Assert.Equal("玄铁0", Text("labelAttributes0"));
        Assert.Equal("铸造之用", Text("labelAttributes1"));
        Assert.Equal("西市有售", Text("labelAttributes2"));
        // A 418 reply replaces the popup's text.
        Server.Reply(418, new MaterialResponse { MaterialId = 1408, Name = "精铁", Description = "炼制之用", FindMap = "60044" });
        Assert.Equal("精铁", Text("labelAttributes0"));
        // OnToView closes popup scene 60021, stores material id 1408 and opens scene 60044, the
        // recipe's FindMap.
        Run("send ProductionItemMateriaDetailScript OnToView");
        Assert.Null(SceneManager.Instance.getSceneViewer(60021));
        Assert.Equal(1408, GameCache.materialId);
        Assert.NotNull(SceneManager.Instance.getSceneViewer(60044));
    }

    /// <summary>
    /// Clears upgradeItemId so the screen falls back to the first item, then drains the opening
    /// requests.
    /// </summary>
    void OpenRefining(params BagResponse[] bags)
    {
        Bag(0, bags);
        GameCache.upgradeItemId = 0;
        Run("open 60020", "send ProductionViewScript OnActivatePackage");
        Sent();
    }

    [Fact]
    public void RefineOpensTheTroughsThenLocksTwoAndRefinesWithTheirCost()
    {
        EnterGame(1000, 30, 5);
        // 5003 is not opened yet and needs level 20 against the player's 30. 5004 is already
        // opened, with 7 stars and 2 troughs.
        OpenRefining(Washable(Craftable(Equip(5003, "朱雀扇", 5, 6, 80), 1408, 1), 0, 20, 0, 0), Washable(Craftable(Equip(5004, "玄武盾", 5, 6, 80), 1408, 1), 1, 20, 7, 2));
        Assert.NotNull(GameObject.Find("btnUnlockXiLian"));
        // Opening asks through a dialog stating the cost of 50, and sends type 1 for 5003 on
        // confirm.
        Run("send itemInfo OnUnlockXiLian");
        Assert.Equal("洗炼之前需要对装备进行开光，你需要花费[FFC000]50[-]元宝，确定吗？", SceneManager.Instance.getSceneViewer<DialogManageView>(50002).labelContent.text);
        Run("send DialogManageView OnApply");
        Assert.Equal(new[] { "403 EquipmentWashRequest Type=1 InstanceId=5003 LockIndexes= Index=255 BuyType=0" }, Sent());

        // The open reply gives 5003 three troughs. After 2.3 seconds each trough shows its value
        // and range, and troughs 1 and 2 get different sprites.
        Server.Reply(413, new EquipmentWashOpenResponse { InstanceId = 5003, BagResponse = Washable(Craftable(Equip(5003, "朱雀扇", 5, 6, 80), 1408, 1), 1, 20, 7, 3) });
        Assert.Equal("100", Text("labelValue"));
        Run("tick 2.3");
        Assert.Equal("普攻+30(10-50)", Text("labelItems0"));
        Assert.Equal("策功+32(10-50)", Text("labelItems2"));
        Assert.Equal("10210", Find<UISprite>("itemsList1").spriteName);
        Assert.Equal("10209", Find<UISprite>("itemsList2").spriteName);

        // With LockTroughGoodNum 2 and no locks, a wash costs 1 stone. Locking troughs 0 and 2
        // costs 1 + 2 × 2 = 5, of which 4 pay for the locks. Checkbox 1 is then expected to be
        // hidden while checkbox 2 stays.
        Run("reply 412 EquipmentWashBaseDataResponse {\"BatchWashMinVip\":6,\"LockTroughGoodNum\":2}");
        Assert.Equal("本次洗练花费1个洗练石", Text("labelCostTip"));
        Run("send itemInfo OnLockXiLianItems 1", "send checkBoxItems0 OnClick", "send itemInfo OnLockXiLianItems 3", "send checkBoxItems2 OnClick");
        Assert.Equal("本次洗练花费5个洗练石(其中4个用于锁定)", Text("labelCostTip"));
        Assert.Null(GameObject.Find("checkBoxItems1"));
        Assert.NotNull(GameObject.Find("checkBoxItems2"));
        Run("send itemInfo OnXiLian");
        // The locked troughs are sent as {0,2}.
        Assert.Equal(new[] { "403 EquipmentWashRequest Type=2 InstanceId=5003 LockIndexes={0,2} Index=255 BuyType=0" }, Sent());

        BagResponse refined = Washable(Craftable(Equip(5003, "朱雀扇", 5, 6, 80), 1408, 1), 1, 20, 7, 3);
        refined.ItemDetail.EquipWashBase.EquipWashTroughResponseList[1].CurValue = 45;
        // The wash reply updates trough 1 to 45 and keeps trough 0 locked.
        Server.Reply(414, new EquipmentWashResponse { BagResponse = refined });
        Assert.Equal("普防+45(10-50)", Text("labelItems1"));
        Assert.True(Find<UICheckbox>("checkBoxItems0").isChecked);
        // On 5004, which has two troughs, the same steps send no locks.
        Run("send equipUpdate OnSelect 5004", "send itemInfo OnLockXiLianItems 3", "send checkBoxItems2 OnClick", "send itemInfo OnXiLian");
        Assert.Equal(new[] { "403 EquipmentWashRequest Type=2 InstanceId=5004 LockIndexes={} Index=255 BuyType=0" }, Sent());
    }

    [Fact]
    public void RefiningTipsBatchUpgradeAndStoneShop()
    {
        EnterGame(1000, 30, 5);
        OpenRefining(Washable(Craftable(Equip(5003, "朱雀扇", 5, 6, 80), 1408, 1), 1, 20, 7, 3));
        // Attribute 104 set to 3 is shown as three free washes left.
        Run("reply 412 EquipmentWashBaseDataResponse {\"BatchWashMinVip\":6,\"LockTroughGoodNum\":2}",
            "reply 203 UpdatePLayerAttributeListResponse {\"AttrList\":[{\"Attribute_id\":104,\"Attribute_value\":3}]}");
        Assert.Equal("亲，今日你还剩3次免费洗炼", Text("labelCostTip"));

        // BatchWashMinVip is 6, so the player at VIP 5 is refused without a request. Once
        // attribute 34 is set to 6, the batch is sent as type 8.
        Run("send itemInfo OnXiLianAll");
        Assert.Equal("对不起，你需要到达VIP6", Text("Tips"));
        Assert.Empty(Sent());
        Run("reply 203 UpdatePLayerAttributeListResponse {\"AttrList\":[{\"Attribute_id\":34,\"Attribute_value\":6}]}", "send itemInfo OnXiLianAll");
        Assert.Equal(new[] { "403 EquipmentWashRequest Type=8 InstanceId=5003 LockIndexes= Index=255 BuyType=0" }, Sent());
        EquipmentWashBatchResponse batch = new EquipmentWashBatchResponse();
        // The batch reply carries one base with two troughs, and its second trough shows 31.
        batch.WashList = new List<EquipWashBaseResponse> { Washable(Equip(1, "", 0), 1, 0, 0, 2).ItemDetail.EquipWashBase };
        Server.Reply(419, batch);
        Assert.Equal("[FFFFFF]普防+31[-] ", Find<UpgradeXiLianAllItem>("itemList0").labelItems[1].text);
        // Removes batch scene 60807 before the next steps.
        SceneManager.Instance.RemoveScene(60807);

        // JinJie sends type 3 for 5003. The add button sends type 6 with instance 0.
        Run("send itemInfo OnJinJie", "send itemInfo OnOpenXiLianAdd");
        Assert.Equal(new[] { "403 EquipmentWashRequest Type=3 InstanceId=5003 LockIndexes= Index=255 BuyType=0",
            "403 EquipmentWashRequest Type=6 InstanceId=0 LockIndexes= Index=255 BuyType=0" }, Sent());
        // The shop reply opens the purchase view. OnBuy 2 sends type 7 with BuyType 1, and the 417
        // reply sets the stone count.
        Run("reply 416 WashStoneShopResponse {\"StoreResponse\":{\"ItemDetail\":{\"GoodsName\":\"洗练石\"}},\"PriceBy1\":2,\"PriceBy10\":18,\"PriceBy100\":150}");
        Assert.Equal("洗练石购买", Text("labelTitle"));
        Run("send EasyGoodsBuyViewer OnBuy 2");
        Assert.Equal(new[] { "403 EquipmentWashRequest Type=7 InstanceId=0 LockIndexes= Index=255 BuyType=1" }, Sent());
        Run("reply 417 WashStoneBuyResponse {\"WashStoneNum\":20}");
        Assert.Equal("20", Text("labelXiLianShi"));
    }

    [Fact]
    public void RefiningBelowItsLevelShowsTheLevelInsteadOfOpening()
    {
        EnterGame(1000, 30, 5);
        // A required level of 40 against the player's 30 shows the level label and the lock, with
        // no open button.
        OpenRefining(Washable(Craftable(Equip(5003, "朱雀扇", 5, 6, 80), 1408, 1), 0, 40, 0, 0));
        Assert.Equal("40级开启", Text("labelUnlockLevel"));
        Assert.NotNull(GameObject.Find("goLock"));
        Assert.Null(GameObject.Find("btnUnlockXiLian"));
        // Pressing anyway shows the level tip and opens no dialog.
        Run("send itemInfo OnUnlockXiLian");
        Assert.Equal("对不起，你需要达到玩家[FFC000]40[-]级。", Text("Tips"));
        Assert.Null(SceneManager.Instance.getSceneViewer(50002));
    }
}

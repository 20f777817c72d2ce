/*
 * Drives the package, refining-list and equipment screens through GameTest's Run: scripted server
 * replies, UI messages and clock ticks go in, and the tests read back labels, cells, tips, dialogs
 * and the requests returned by Sent. Open and OpenEquipment replay the login order: general list,
 * then the player's bag, then the screen, then the selected general's worn items. Each test
 * therefore starts with generals 11 and 12, a sword and a stack of five pills in the bag, and
 * armour worn by general 11. GameCache.upgradeGeneralId is static state, so it is reset before
 * every login. Where earlier traffic must not count, Sent() is called once and its result ignored.
 */
using System.Collections.Generic;
using com.think.data.cache;
using com.think.data.cache.package;
using com.think.data.cache.player;
using com.think.messages;
using GameServer;
using UnityEngine;
using Xunit;

public class PackageTests : GameTest
{
    /// <summary>
    /// Two generals; the wearing tests expect the sword to be refused for general 11 and accepted
    /// for general 12.
    /// </summary>
    const string Generals = "reply 204 GeneralListResponse {\"Version\":1,\"GeneralList\":[" +
        "{\"General_id\":11,\"Name\":\"关羽\",\"Level\":30,\"General_type\":1,\"Soldiers_type\":1,\"Cell\":255}," +
        "{\"General_id\":12,\"Name\":\"张飞\",\"Level\":20,\"General_type\":2,\"Soldiers_type\":5,\"Cell\":255}]}";
    /// <summary>
    /// Sword sits in bag index 0 with BodyPart 0. Pills are a stack of 5 at bag index 1. Armour is
    /// worn by general 11 at body index 1. Pills and Armour share Index 1 but live in different
    /// packs.
    /// </summary>
    const string Sword = "{\"Index\":0,\"InstanceID\":501,\"Nums\":1,\"Type\":1,\"ItemDetail\":{\"ItemId\":1001,\"GoodsName\":\"青铜剑\",\"IconID\":3001,\"BodyPart\":0,\"SingleGoodsType\":1,\"RequiedVocation\":\"5,6\"}}";
    const string Pills = "{\"Index\":1,\"InstanceID\":502,\"Nums\":5,\"Type\":2,\"ItemDetail\":{\"ItemId\":2001,\"GoodsName\":\"药\",\"IconID\":4001,\"BodyPart\":9,\"SingleGoodsType\":3}}";
    const string Armour = "{\"Index\":1,\"GeneralID\":11,\"InstanceID\":601,\"Nums\":1,\"Type\":1,\"ItemDetail\":{\"ItemId\":1002,\"GoodsName\":\"布甲\",\"IconID\":3002,\"BodyPart\":1}}";

    /// <summary>
    /// Owner 0 is the player's bag and any other owner is that general's worn items. For example,
    /// BagReply(0, 2, Sword, Pills) unlocks only two cells and fills both, which is how the
    /// full-bag tests are set up.
    /// </summary>
    static string BagReply(int owner, int unlocked, params string[] items)
    {
        return "reply 310 PlayerBagResponse {\"General_id\":" + owner + ",\"UnLockNum\":" + unlocked + ",\"Bags\":[" + string.Join(",", items) + "]}";
    }

    /// <summary>As in play, the generals and the bag come at login; the screen opens, then 关羽's body comes.</summary>
    T Open<T>(int sceneId) where T : SceneViewer
    {
        // Cleared first so the list's selection is not carried over from an earlier test.
        GameCache.upgradeGeneralId = 0;
        // The final tick lets work the screen defers run before the caller inspects it.
        Run(Generals, BagReply(0, 10, Sword, Pills), "open " + sceneId, BagReply(11, 10, Armour), "tick 0.1");
        return SceneManager.Instance.getSceneViewer<T>(sceneId);
    }

    static string Tip()
    {
        // Returns null when no Tips object exists, so a test can tell that no tip was shown.
        UILabel tips = GameObject.Find("Tips") == null ? null : GameObject.Find("Tips").GetComponent<UILabel>();
        return tips == null ? null : tips.text;
    }

    static List<string> Rows(GameObject root)
    {
        List<string> names = new List<string>();
        foreach (GeneralListItemViewScript row in root.GetComponentsInChildren<GeneralListItemViewScript>())
            names.Add(row.IsBag ? "bag" : row.labelName.text);
        return names;
    }

    /// <summary>The item view in the cell at that path under the package screen ("tablePackage/pack-001", "body-1").</summary>
    static PackageItemDataViewScript Item(PackageViewScript view, string cell)
    {
        // When the cell is empty, dataViewer is null, and the caller's SendMessage would then
        // throw.
        return view.transform.Find(cell).GetComponent<PackageItemCellViewScript>().dataViewer;
    }

    static T Screen<T>(int id) where T : SceneViewer { return SceneManager.Instance.getSceneViewer<T>(id); }

    static string Dialog()
    {
        // Null while the dialog screen is not open.
        DialogManageView dialog = Screen<DialogManageView>(50002);
        return dialog == null ? null : dialog.labelContent.text;
    }

    /// <summary>The generals and an empty bag come at login; after the screen opens, one update brings two items before its bag is first opened.</summary>
    NewPackageViewer OpenEquipment()
    {
        GameCache.upgradeGeneralId = 0;
        // The bag is empty at login, so both items arrive through the 312 update path (Type 0
        // adds) instead of the full reply. The bag is then opened at type 1 after the worn items
        // arrive.
        Run(Generals, BagReply(0, 10), "open 90621", "reply 312 PlayerBagItemsUpdateListResponse {\"ItemsList\":[{\"Type\":0,\"Bag\":" + Sword + "},{\"Type\":0,\"Bag\":" + Pills + "}]}",
            BagReply(11, 10, Armour), "send NewPackageViewer OnOpenPackage 1", "tick 0.1");
        return Screen<NewPackageViewer>(90621);
    }

    static PackageItemCellViewScript BagCell(NewPackageViewer view, int index)
    {
        // Cells here are named without zero padding ("pack-0"), unlike the "pack-001" names on the
        // older screen.
        return view.packageBag.gridPackage.transform.Find("pack-" + index).GetComponent<PackageItemCellViewScript>();
    }

    static int ActiveCells(NewPackageViewer view)
    {
        int n = 0;
        // Only active cells are counted, because the type filter hides cells that do not match.
        foreach (Transform cell in view.packageBag.gridPackage.transform) if (cell.gameObject.activeSelf) n++;
        return n;
    }

    [Fact]
    public void GeneralListFillsInOrderAndSelectsTheFirst()
    {
        PackageViewScript view = Open<PackageViewScript>(90620);
        Assert.Equal(new[] { "关羽", "张飞" }, Rows(view.gameObject));
        Assert.Equal(11, view.currentGeneral.General_id);
        Assert.Equal("关羽", view.generalAttributes.labelName.text);
        // A repeated general list must rebind currentGeneral to the instance GeneralManager now
        // holds, not just an equal copy.
        Run(Generals, "tick 0.1");
        Assert.Same(com.think.data.cache.general.GeneralManager.instance.GetGeneralById(11), view.currentGeneral);
    }

    /// <summary>
    /// Stands in as the list's owner scene. It records which activation message the list sent, so
    /// the test can see the auto-selection.
    /// </summary>
    class ListHolder : SceneViewer
    {
        public List<string> got = new List<string>();
        void OnActivatePackage() { got.Add("bag"); }
        void OnActivateGeneral(GeneralResponse general) { got.Add(general.Name); }
    }

    [Fact]
    public void RefiningListPutsTheBagFirstAndUpdatesRowsPastIt()
    {
        ListHolder holder = new GameObject("Holder").AddComponent<ListHolder>();
        GeneralsListScript list = Utils.getInst(holder.gameObject, (GameObject)Resources.Load("UI/General/GeneralsListScript")).GetComponent<GeneralsListScript>();
        // Giving the list this scene id makes it build the refining variant, where the bag row
        // comes first.
        list.__sceneId = 60020;
        GameCache.upgradeGeneralId = 0;
        Run(Generals, "tick 0.1");
        // Only the bag row is activated at first, because selection goes to the first row.
        Assert.Equal(new[] { "bag" }, holder.got);
        Assert.Equal(new[] { "bag", "关羽", "张飞" }, Rows(holder.gameObject));
        GeneralResponse zhao = new GeneralResponse();
        zhao.General_id = 13;
        zhao.Name = "赵云";
        zhao.General_type = 3;
        zhao.Cell = 255;
        // General 13 is added straight to the manager. The attribute update below must then reach
        // its row, and the test expects the value in the level label.
        com.think.data.cache.general.GeneralManager.instance.AddGeneral(zhao);
        Run("reply 205 UpdateGeneralAttributeListResponse {\"AttrList\":[{\"General_id\":13,\"Attribute_id\":16,\"Attribute_value\":25}]}");
        Assert.Equal("25", System.Array.Find(list.GetComponentsInChildren<GeneralListItemViewScript>(), r => r.labelName.text == "赵云").labelLevel.text);
        // Removing 11 and 12 leaves 13 as the only general, so upgradeGeneralId moves to it.
        // Removing 13 afterwards leaves only the bag row.
        Run("reply 313 GeneralResponse {\"General_id\":11}", "reply 313 GeneralResponse {\"General_id\":12}");
        Assert.Equal(13, GameCache.upgradeGeneralId);
        Run("reply 313 GeneralResponse {\"General_id\":13}", "tick 0.1");
        Assert.Equal(new[] { "bag" }, Rows(holder.gameObject));
    }

    [Fact]
    public void RemovedGeneralLeavesTheListAndTheScreen()
    {
        PackageViewScript view = Open<PackageViewScript>(90620);
        // Removing the selected general moves upgradeGeneralId to the next one (12), but the
        // screen keeps no current general and blanks its name.
        Run("reply 313 GeneralResponse {\"General_id\":11}", "tick 0.1");
        Assert.Equal(new[] { "张飞" }, Rows(view.gameObject));
        Assert.Equal(12, GameCache.upgradeGeneralId);
        Assert.Null(view.currentGeneral);
        Assert.Equal("", view.generalAttributes.labelName.text);
    }

    [Fact]
    public void GeneralsOperationPressSendsTheGeneralItSitsOn()
    {
        // Two presses (0 then 1) yield exactly one request, carrying the Id set on objl.
        Run("open 90624", "set objl Id 11", "send GeneralsOperationScript OnPress 0", "send GeneralsOperationScript OnPress 1");
        Assert.Equal(new[] { "300 GeneralsOperationRequest General_id=11 HasOwnership=False" }, Sent());
    }

    [Fact]
    public void UsingAStackAsksHowManyThroughTheQuantityPanel()
    {
        PackageViewScript view = Open<PackageViewScript>(90620);
        // Discards the login and open traffic, so the later assertion sees only the use requests.
        Sent();
        // pack-001 holds the pills (Index 1), a stack, so use goes through the quantity panel.
        Item(view, "tablePackage/pack-001").SendMessage("OnClick");
        Assert.Equal("药", Screen<ItemDetailViewScript>(60008).labelName.text);
        Run("send ItemDetailViewScript OnOperation 1", "tick 0.1");
        ShopNumBuyPanelScript panel = Screen<ShopNumBuyPanelScript>(60123);
        Assert.Equal("使用药", panel.mShopTitle.text);
        Assert.False(panel.mBuy2.activeSelf);
        // Confirming closes both the panel and the item detail.
        Run("send mBuy3 OnClick", "tick 0.1");
        Assert.Null(Screen<ShopNumBuyPanelScript>(60123));
        Assert.Null(Screen<ItemDetailViewScript>(60008));
        // The single sword is used directly through OperationItem. It sends Num=1 with no panel,
        // after the pills request.
        view.OperationItem(PackageViewScript.Event_Use, Item(view, "tablePackage/pack-000").Response);
        Assert.Equal(new[] { "103 PackageOperationRequest OperationType=4 General_id=11 Instance_id=502 Index=1 Num=10",
            "103 PackageOperationRequest OperationType=4 General_id=11 Instance_id=501 Index=0 Num=1" }, Sent());
        byte sold = 0;
        panel = SceneManager.Instance.loadScene<ShopNumBuyPanelScript>(60123);
        // A sell-type panel built by hand. The test expects mBuy3 to hand 99 to the callback.
        panel.mShopItem = new ShopItemCell("药", "4001", null, 5, "", n => sold = n) { shopUseTpye = ShopUseTpye.Sell };
        panel.Init();
        Run("send mBuy3 OnClick");
        Assert.Equal(99, sold);
    }

    [Fact]
    public void WearingChecksTheVocationOfTheSelectedGeneral()
    {
        PackageViewScript view = Open<PackageViewScript>(90620);
        Sent();
        Item(view, "tablePackage/pack-000").SendMessage("OnClick");
        // With general 11 selected, wearing is refused by a dialog and nothing is sent.
        Run("send ItemDetailViewScript OnOperation 2");
        Assert.Equal("职业不符,请选择合适武器", Dialog());
        Assert.Empty(Sent());
        // Selecting general 12 first sends OperationType=0 for it. The retried wear then sends
        // OperationType=2 for the sword (501) and closes the detail.
        System.Array.Find(view.GetComponentsInChildren<GeneralListItemViewScript>(), r => r.labelName.text == "张飞").SendMessage("OnActivate", true);
        Run("send ItemDetailViewScript OnOperation 2", "tick 0.1");
        Assert.Equal(new[] { "103 PackageOperationRequest OperationType=0 General_id=12 Instance_id=0 Index=0 Num=-1",
            "103 PackageOperationRequest OperationType=2 General_id=12 Instance_id=501 Index=0 Num=-1" }, Sent());
        Assert.Null(Screen<ItemDetailViewScript>(60008));
    }

    [Fact]
    public void SellingMovesTheItemToTheShopAndSendsTheSale()
    {
        PackageViewScript view = Open<PackageViewScript>(90620);
        Sent();
        Item(view, "tablePackage/pack-001").SendMessage("OnClick");
        // The longer tick lets the sale finish, after which the pills cell is empty.
        Run("send ItemDetailViewScript OnOperation 4", "tick 1.1");
        Assert.Equal(new[] { "103 PackageOperationRequest OperationType=5 General_id=11 Instance_id=502 Index=1 Num=-1" }, Sent());
        Assert.Null(view.transform.Find("tablePackage/pack-001").GetComponent<PackageItemCellViewScript>().dataViewer);
    }

    [Fact]
    public void TakingOffNeedsAFreeBagCell()
    {
        PackageViewScript view = Open<PackageViewScript>(90620);
        Sent();
        // body-1 holds the armour. Taking it off sends OperationType=3 for instance 601 at Index
        // 1.
        Item(view, "body-1").SendMessage("OnClick");
        Run("send ItemDetailViewScript OnOperation 3");
        Assert.Equal(new[] { "103 PackageOperationRequest OperationType=3 General_id=11 Instance_id=601 Index=1 Num=-1" }, Sent());
        // Only two unlocked cells, both filled, so the second take-off finds no free cell.
        Run(BagReply(0, 2, Sword, Pills), "tick 0.1");
        Item(view, "body-1").SendMessage("OnClick");
        Run("send ItemDetailViewScript OnOperation 3");
        Assert.Equal("背包已满", Tip());
        Assert.Empty(Sent());
    }

    [Fact]
    public void LockedCellsUnlockAndFiltersNameTheCells()
    {
        PackageViewScript view = Open<PackageViewScript>(90620);
        Sent();
        Transform table = view.transform.Find("tablePackage");
        // With 10 cells unlocked, pack-012 is locked, and activating it asks to unlock Index 12
        // (OperationType=7, no general).
        table.Find("pack-012").SendMessage("OnActivate", true);
        Assert.Equal(new[] { "103 PackageOperationRequest OperationType=7 General_id=0 Instance_id=0 Index=12 Num=-1" }, Sent());
        // UnLockNum 13 unlocks cells 0 to 12, so 012 is now open and 013 is still locked.
        Run(BagReply(0, 13, Sword, Pills));
        Assert.False(table.Find("pack-012").GetComponent<PackageItemCellViewScript>().IsLock);
        Assert.True(table.Find("pack-013").GetComponent<PackageItemCellViewScript>().IsLock);
        // Switching the filter renames the cells with A-/B-/C- prefixes. In filter 2 the sword's
        // cell shows as A-pack-000 and the pills cell is hidden; filter 3 shows the reverse.
        view.SendMessage("OnSwitchPackage", 2);
        Assert.True(table.Find("A-pack-000").gameObject.activeSelf);
        Assert.False(table.Find("pack-001").gameObject.activeSelf);
        Assert.NotNull(table.Find("B-pack-002"));
        Assert.NotNull(table.Find("C-pack-013"));
        view.SendMessage("OnSwitchPackage", 3);
        Assert.True(table.Find("A-pack-001").gameObject.activeSelf);
        Assert.False(table.Find("A-pack-000").gameObject.activeSelf);
    }

    [Fact]
    public void LinksOpenAttributeRenameAndInheritance()
    {
        PackageViewScript view = Open<PackageViewScript>(90620);
        Run("send PackageViewScript OnGeneralAttribute");
        Assert.Equal(11, Screen<GeneralAttributeViewScript>(60038).Response.General_id);
        // The test expects clicking this item (at Index 2) to open the rename screen, not the item
        // detail.
        Run(BagReply(0, 10, "{\"Index\":2,\"ItemId\":1812,\"InstanceID\":503,\"Nums\":1,\"ItemDetail\":{\"IconID\":5001}}"));
        Item(view, "tablePackage/pack-002").SendMessage("OnClick");
        Assert.NotNull(Screen<ChangeName>(60642));
        // Set above, then equal to, general 11's level 30. The higher value is refused with a tip;
        // at 30 the inheritance screen opens for 11 and the package screen closes.
        PlayerManager.instance.SetProperty(Property.inherit_level, 40);
        Run("send PackageViewScript ChuanCheng");
        Assert.Equal("40级才能传承", Tip());
        PlayerManager.instance.SetProperty(Property.inherit_level, 30);
        Run("send PackageViewScript ChuanCheng", "tick 0.1");
        Assert.Equal(11, Screen<InheritanceViewScript>(60118).GeneralId);
        Assert.Null(Screen<PackageViewScript>(90620));
    }

    [Fact]
    public void EmptyBodyCellOffersAQuickBuyThatMoneyMustCover()
    {
        PackageViewScript view = Open<PackageViewScript>(90620);
        Sent();
        // 100 copper cannot cover the 500 the quick buy costs, so only a tip shows. 1000 brings
        // the confirm dialog.
        PlayerManager.instance.SetProperty(Property.money, 100L);
        view.bodyCells[0].SendMessage("OnActivate", true);
        Assert.Equal("铜钱不足！", Tip());
        PlayerManager.instance.SetProperty(Property.money, 1000L);
        view.bodyCells[0].SendMessage("OnActivate", true);
        Assert.Equal("是否花费500铜钱购买[ff0000]青铜剑[-]？", Dialog());
        Run("send DialogManageView OnApply");
        // Instance_id carries the sword's ItemId 1001, not an instance, because the item is bought
        // rather than taken from the bag.
        Assert.Equal(new[] { "103 PackageOperationRequest OperationType=10 General_id=11 Instance_id=1001 Index=0 Num=-1" }, Sent());
    }

    [Fact]
    public void EquipmentScreenShowsTheBodyAndOpensTheBagByType()
    {
        NewPackageViewer view = OpenEquipment();
        Assert.Equal(601, view.cells[1].dataViewer.Response.InstanceID);
        // Slot 0 shows the add hint because the bag sword has BodyPart 0. No bag item fits slot 2.
        Assert.True(view.spriteCanAddItem[0].gameObject.activeSelf);
        Assert.False(view.spriteCanAddItem[2].gameObject.activeSelf);
        // Type 1 shows all 64 cells. Cell 9 is the last unlocked one and cell 10 the first locked
        // one, since UnLockNum is 10.
        Assert.Equal(64, ActiveCells(view));
        Assert.False(BagCell(view, 9).IsLock);
        Assert.True(BagCell(view, 10).IsLock);
        Assert.Equal("10712", view.packageBag.spritePackageTypeIcon.spriteName);
        // Each of these filters leaves a single matching cell active.
        view.OnOpenPackage(2);
        Assert.Equal(1, ActiveCells(view));
        Assert.True(BagCell(view, 0).gameObject.activeSelf);
        view.OnOpenPackage(3);
        Assert.Equal(1, ActiveCells(view));
        Assert.True(BagCell(view, 0).gameObject.activeSelf);
        view.OnOpenPackage(4);
        Assert.True(BagCell(view, 1).gameObject.activeSelf);
        Sent();
        // Selecting general 12 sends OperationType=0 for it. Its worn items never arrive here, so
        // the body cell is cleared.
        System.Array.Find(view.GetComponentsInChildren<GeneralListItemViewScript>(), r => r.labelName.text == "张飞").SendMessage("OnActivate", true);
        Run("tick 1.1");
        Assert.Equal(new[] { "103 PackageOperationRequest OperationType=0 General_id=12 Instance_id=0 Index=0 Num=-1" }, Sent());
        Assert.Null(view.cells[1].dataViewer);
    }

    [Fact]
    public void EquipmentDetailUsesTakesOffAndUpgrades()
    {
        NewPackageViewer view = OpenEquipment();
        Sent();
        BagCell(view, 0).dataViewer.SendMessage("OnClick");
        // The detail receives the very general object the screen has selected.
        Assert.Same(view.currentGeneral, Screen<NewItemDetailViewer>(60240).General);
        Run("send NewItemDetailViewer OnWear");
        Assert.Equal("职业不符,请选择合适武器", Dialog());
        // On this detail screen, operation 1 uses the item and closes the detail, and operation 0
        // takes a worn item off. The indices differ from the older screen's.
        Run("send NewItemDetailViewer OnOperation 1", "tick 0.1");
        Assert.Null(Screen<NewItemDetailViewer>(60240));
        view.cells[1].dataViewer.SendMessage("OnClick");
        Run("send NewItemDetailViewer OnOperation 0");
        Assert.Equal(new[] { "103 PackageOperationRequest OperationType=4 General_id=11 Instance_id=501 Index=0 Num=-1",
            "103 PackageOperationRequest OperationType=3 General_id=11 Instance_id=601 Index=1 Num=-1" }, Sent());
        view.cells[1].dataViewer.SendMessage("OnClick");
        // Upgrade stores the armour's ItemId (1002), opens the refining screen and closes the
        // equipment screen.
        Run("send NewItemDetailViewer OnOperation 2", "tick 0.1");
        Assert.Equal(1002, GameCache.upgradeItemId);
        Assert.NotNull(SceneManager.Instance.getSceneViewer<Transform>(60020));
        Assert.Null(Screen<NewPackageViewer>(90621));
    }

    [Fact]
    public void EmptyBodyCellOpensTheBagOnlyWhenAnItemFits()
    {
        NewPackageViewer view = OpenEquipment();
        // Nothing in the bag fits slot 2, so only a tip shows and the bag type icon stays the
        // same. Slot 0 fits the sword and switches the icon.
        view.cells[2].SendMessage("OnActivate", true);
        Assert.Equal("木有可更换的装备", Tip());
        Assert.Equal("10712", view.packageBag.spritePackageTypeIcon.spriteName);
        view.cells[0].SendMessage("OnActivate", true);
        Assert.Equal("10713", view.packageBag.spritePackageTypeIcon.spriteName);
    }

    [Fact]
    public void ItemUpdatesReachTheOpenBagAndTheBody()
    {
        NewPackageViewer view = OpenEquipment();
        // The single 311 update adds pills at index 2. In the 312 list, Type 0 adds armour 602 to
        // general 11's slot 3, and the two Type 1 entries remove 601 from the body and 501 from
        // the bag.
        Run("reply 311 PlayerBagItemUpdateResponse {\"Type\":0,\"Bag\":{\"Index\":2,\"InstanceID\":503,\"Nums\":2,\"Type\":2,\"ItemDetail\":{\"IconID\":4002,\"BodyPart\":9}}}",
            "reply 312 PlayerBagItemsUpdateListResponse {\"ItemsList\":[{\"Type\":0,\"Bag\":{\"Index\":3,\"GeneralID\":11,\"InstanceID\":602,\"Nums\":1,\"Type\":1,\"ItemDetail\":{\"IconID\":3004,\"BodyPart\":3}}}," +
            "{\"Type\":1,\"Bag\":{\"Index\":1,\"GeneralID\":11,\"InstanceID\":601}},{\"Type\":1,\"Bag\":{\"Index\":0,\"InstanceID\":501}}]}");
        Assert.Equal("4002", BagCell(view, 2).dataViewer.icon.spriteName);
        Assert.Null(BagCell(view, 0).dataViewer);
        Assert.Equal("3004", view.cells[3].dataViewer.icon.spriteName);
        Assert.Null(view.cells[1].dataViewer);
        Assert.Equal(new[] { 502, 503 }, PackageManager.instance.piPack.Bags.ConvertAll(g => g.Response.InstanceID));
        Assert.Equal(new[] { 602 }, PackageManager.instance.GetPackageItemByOwnerUserId(11).Bags.ConvertAll(g => g.Response.InstanceID));
    }

    [Fact]
    public void FittingItemsWearOnTheGeneralAndLockedRowsUnlock()
    {
        // The 314 reply fills rows for the general. The null entry gives a row with its name
        // hidden, and the level shows as 0 because the sword has no level.
        Run("open 90622", "reply 314 PlayerBagResponse {\"General_id\":11,\"Bags\":[" + Sword + ",null]}");
        PackageEquipmentViewer view = Screen<PackageEquipmentViewer>(90622);
        NewPackageItem_Bag[] rows = view.grid.GetComponentsInChildren<NewPackageItem_Bag>();
        Assert.Equal("青铜剑", rows[0].labelName.text);
        Assert.Equal("[a97d44]等级[-]  0", rows[0].labelLv.text);
        Assert.False(rows[1].labelName.gameObject.activeSelf);
        // Selecting a row that has no item asks to unlock its BagIndex. Selecting the sword row
        // wears it on general 11 and closes the screen.
        rows[1].BagIndex = 3;
        rows[1].SendMessage("OnSelection");
        rows[0].SendMessage("OnSelection");
        Run("tick 0.1");
        Assert.Equal(new[] { "103 PackageOperationRequest OperationType=7 General_id=0 Instance_id=0 Index=3 Num=-1",
            "103 PackageOperationRequest OperationType=2 General_id=11 Instance_id=501 Index=0 Num=-1" }, Sent());
        Assert.Null(Screen<PackageEquipmentViewer>(90622));
    }

    [Fact]
    public void WornItemDroppedOnTheRecycleZoneIsTakenOff()
    {
        NewPackageViewer view = OpenEquipment();
        Sent();
        // Dropping the worn armour on the recycle zone takes it off and hides its viewer at once.
        Run("send RecycleScript OnDrop PackageItemDataViewScript");
        Assert.Equal(new[] { "103 PackageOperationRequest OperationType=3 General_id=11 Instance_id=601 Index=1 Num=-1" }, Sent());
        Assert.False(view.cells[1].dataViewer.gameObject.activeSelf);
        // With the bag full, the same drop gives the full-bag tip and sends nothing.
        Run(BagReply(0, 2, Sword, Pills), "send RecycleScript OnDrop PackageItemDataViewScript");
        Assert.Equal("背包已满", Tip());
        Assert.Empty(Sent());
    }

    [Fact]
    public void BodyCellHintShowsWhenABagItemFitsIt()
    {
        Run(BagReply(0, 10, Sword));
        PackageCell cell = Utils.getInst(null, (GameObject)Resources.Load("UI/Package/PackageCell")).GetComponent<PackageCell>();
        // Assigning dataViewer refreshes the hint. For slot 1 no bag item fits, so the hint stays
        // hidden; slot 0 matches the sword, so it shows.
        cell.Type = 1;
        cell.Index = 1;
        cell.dataViewer = null;
        Assert.False(cell.sirpteAddTip.gameObject.activeSelf);
        cell.Index = 0;
        cell.dataViewer = null;
        Assert.True(cell.sirpteAddTip.gameObject.activeSelf);
    }

    [Fact]
    public void ItemUpdatesChangeOnlyCachedPacksButReachListeners()
    {
        Run(BagReply(0, 10, Sword, Pills), BagReply(11, 10, Armour));
        Listener listener = new Listener();
        PackageManager.instance.regist(listener);
        // The updates are: Type 2 changes the pill count, Type 1 removes an instance not in the
        // bag, Type 2 targets an absent instance, and Type 0 adds to general 77, which has no
        // cached pack.
        Run("reply 312 PlayerBagItemsUpdateListResponse {\"ItemsList\":[" +
            "{\"Type\":2,\"Bag\":{\"Index\":1,\"InstanceID\":502,\"Nums\":4}}," +
            "{\"Type\":1,\"Bag\":{\"Index\":5,\"InstanceID\":999}}," +
            "{\"Type\":2,\"Bag\":{\"Index\":3,\"InstanceID\":504,\"Nums\":1}}," +
            "{\"Type\":0,\"Bag\":{\"Index\":2,\"GeneralID\":77,\"InstanceID\":701}}]}");
        // The update for absent 504 adds it, the remove of 999 changes nothing, and no pack is
        // created for 77.
        Assert.Equal(new[] { "501:1", "502:4", "504:1" }, PackageManager.instance.piPack.Bags.ConvertAll(g => g.Response.InstanceID + ":" + g.Response.Nums));
        Assert.Null(PackageManager.instance.GetPackageItemByOwnerUserId(77));
        Assert.Single(PackageManager.instance.GetPackageItemByOwnerUserId(11).Bags);
        PackageManager.instance.unregist(listener);
        // Listeners still hear all four updates in order, including the ones that changed nothing.
        Assert.Equal(new[] { UpdateType.Update, UpdateType.Remove, UpdateType.Update, UpdateType.Add }, listener.Types);
        Assert.Equal(701, ((GoodsItem)listener.Items[3]).Response.InstanceID);
    }
}

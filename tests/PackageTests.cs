using System.Collections.Generic;
using com.think.data.cache.package;
using com.think.data.cache.player;
using com.think.messages;
using GameServer;
using UnityEngine;
using Xunit;

public class PackageTests : GameTest
{
    const string Generals = "reply 204 GeneralListResponse {\"Version\":1,\"GeneralList\":[" +
        "{\"General_id\":11,\"Name\":\"关羽\",\"Level\":30,\"General_type\":1,\"Soldiers_type\":1,\"Cell\":255}," +
        "{\"General_id\":12,\"Name\":\"张飞\",\"Level\":20,\"General_type\":2,\"Soldiers_type\":5,\"Cell\":255}]}";
    const string Sword = "{\"Index\":0,\"InstanceID\":501,\"Nums\":1,\"Type\":1,\"ItemDetail\":{\"ItemId\":1001,\"GoodsName\":\"青铜剑\",\"IconID\":3001,\"BodyPart\":0,\"SingleGoodsType\":1,\"RequiedVocation\":\"5,6\"}}";
    const string Pills = "{\"Index\":1,\"InstanceID\":502,\"Nums\":5,\"Type\":2,\"ItemDetail\":{\"ItemId\":2001,\"GoodsName\":\"药\",\"IconID\":4001,\"BodyPart\":9,\"SingleGoodsType\":3}}";
    const string Armour = "{\"Index\":1,\"GeneralID\":11,\"InstanceID\":601,\"Nums\":1,\"Type\":1,\"ItemDetail\":{\"ItemId\":1002,\"GoodsName\":\"布甲\",\"IconID\":3002,\"BodyPart\":1}}";

    static string BagReply(int owner, int unlocked, params string[] items)
    {
        return "reply 310 PlayerBagResponse {\"General_id\":" + owner + ",\"UnLockNum\":" + unlocked + ",\"Bags\":[" + string.Join(",", items) + "]}";
    }

    /// <summary>Opens the screen with no bag cached, then hands it the generals, the bag and 关羽's body.</summary>
    T Open<T>(int sceneId) where T : SceneViewer
    {
        PackageManager.instance.piPack = null;
        GameCache.upgradeGeneralId = 0;
        Run("open " + sceneId, Generals, BagReply(0, 10, Sword, Pills), BagReply(11, 10, Armour), "tick 0.1");
        return SceneManager.Instance.getSceneViewer<T>(sceneId);
    }

    static string Tip()
    {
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

    [Fact]
    public void GeneralListFillsInOrderAndSelectsTheFirst()
    {
        PackageViewScript view = Open<PackageViewScript>(90620);
        Assert.Equal(new[] { "关羽", "张飞" }, Rows(view.gameObject));
        Assert.Equal(11, view.currentGeneral.General_id);
        Assert.Equal("关羽", view.generalAttributes.labelName.text);
        Assert.Equal("103 PackageOperationRequest OperationType=1 General_id=0 Instance_id=0 Index=0 Num=-1", Sent()[0]);
    }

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
        list.__sceneId = 60020;
        GameCache.upgradeGeneralId = 0;
        Run("tick 0.1", Generals);
        Assert.Equal(new[] { "bag" }, holder.got);
        Assert.Equal("BagItem", list.grid.transform.GetChild(0).name);
        GeneralResponse zhao = new GeneralResponse();
        zhao.General_id = 13;
        zhao.Name = "赵云";
        zhao.General_type = 3;
        zhao.Cell = 255;
        com.think.data.cache.general.GeneralManager.instance.AddGeneral(zhao);
        Run("reply 205 UpdateGeneralAttributeListResponse {\"AttrList\":[{\"General_id\":13,\"Attribute_id\":16,\"Attribute_value\":25}]}");
        Assert.Equal("25", System.Array.Find(list.GetComponentsInChildren<GeneralListItemViewScript>(), r => r.labelName.text == "赵云").labelLevel.text);
    }

    [Fact]
    public void RemovedGeneralLeavesTheListAndTheScreen()
    {
        PackageViewScript view = Open<PackageViewScript>(90620);
        Run("reply 313 GeneralResponse {\"General_id\":11}", "tick 0.1");
        Assert.Equal(new[] { "张飞" }, Rows(view.gameObject));
        Assert.Equal(12, GameCache.upgradeGeneralId);
        Assert.Null(view.currentGeneral);
        Assert.Equal("", view.generalAttributes.labelName.text);
    }

    [Fact]
    public void GeneralsOperationPressSendsTheGeneralItSitsOn()
    {
        Run("open 90624");
        GameObject.Find("GeneralsOperationScript").GetComponentInChildren<GeneralsAttributeScript>().Id = 11;
        Run("send GeneralsOperationScript OnPress 0", "send GeneralsOperationScript OnPress 1");
        Assert.Equal(new[] { "300 GeneralsOperationRequest General_id=11 HasOwnership=False" }, Sent());
    }

    static PackageItemDataViewScript Item(PackageViewScript view, string cell)
    {
        return view.transform.Find("tablePackage/" + cell) != null
            ? view.transform.Find("tablePackage/" + cell).GetComponent<PackageItemCellViewScript>().dataViewer
            : view.transform.Find(cell).GetComponent<PackageItemCellViewScript>().dataViewer;
    }

    static T Screen<T>(int id) where T : SceneViewer { return SceneManager.Instance.getSceneViewer<T>(id); }

    [Fact]
    public void UsingAStackAsksHowManyThroughTheQuantityPanel()
    {
        PackageViewScript view = Open<PackageViewScript>(90620);
        Sent();
        Item(view, "pack-001").SendMessage("OnClick");
        Assert.Equal("药", Screen<ItemDetailViewScript>(60008).labelName.text);
        Run("send ItemDetailViewScript OnOperation 1", "tick 0.1");
        ShopNumBuyPanelScript panel = Screen<ShopNumBuyPanelScript>(60123);
        Assert.Equal("使用药", panel.mShopTitle.text);
        Assert.False(panel.mBuy2.activeSelf);
        Run("send mBuy3 OnClick", "tick 0.1");
        Assert.Null(Screen<ShopNumBuyPanelScript>(60123));
        Assert.Null(Screen<ItemDetailViewScript>(60008));
        view.OperationItem(PackageViewScript.Event_Use, Item(view, "pack-000").Response);
        Assert.Equal(new[] { "103 PackageOperationRequest OperationType=4 General_id=11 Instance_id=502 Index=1 Num=10",
            "103 PackageOperationRequest OperationType=4 General_id=11 Instance_id=501 Index=0 Num=1" }, Sent());
    }
}

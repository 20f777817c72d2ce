using System.Collections.Generic;
using com.think.data.cache;
using com.think.data.cache.package;
using com.think.messages;
using GameServer;
using UnityEngine;
using Xunit;

public class WorkshopTests : GameTest
{
    static BagResponse Equip(int instanceId, string name, int level, params int[] attributes)
    {
        ItemDetailResponse detail = new ItemDetailResponse();
        detail.InstanceID = instanceId;
        detail.ItemId = instanceId / 10;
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
        BagResponse bag = Equip(instanceId, "材料", 0);
        bag.Type = 2;
        bag.ItemId = itemId;
        bag.ItemDetail.ItemId = itemId;
        bag.Nums = nums;
        return bag;
    }

    void EnterGame(long money, int level, int vip = 0, int fight = 100)
    {
        Run("reply 202 EnterGameResponse {\"Player\":{\"Money\":" + money + ",\"PlayerLevel\":" + level + ",\"VipLvl\":" + vip +
            ",\"Fighting_capacity\":" + fight + ",\"PlayerAttribute\":{},\"PlayerResources\":{}}}");
    }

    static void Bag(int owner, params BagResponse[] bags)
    {
        PlayerBagResponse reply = new PlayerBagResponse();
        reply.General_id = owner;
        reply.Bags = new List<BagResponse>(bags);
        PackageManager.instance.Response = reply;
    }

    static void Goods(BagResponse bag)
    {
        PlayerBagItemUpdateResponse reply = new PlayerBagItemUpdateResponse();
        reply.Type = (byte)UpdateType.Update;
        reply.Bag = bag;
        PackageManager.instance.UpdateItem(reply);
    }

    void City(int marketLevel)
    {
        Run("reply 420 PlayerCityResponse {\"ConstructResponseList\":[{\"ConstructType\":3,\"Level\":40},{\"ConstructType\":7,\"Level\":" + marketLevel + "}]}");
    }

    string Show()
    {
        output.GetStringBuilder().Clear();
        Run("show");
        return output.ToString();
    }

    [Fact]
    public void EnhanceSendsEachKindAndShowsTheGainsAfterTheSpin()
    {
        EnterGame(1000, 30);
        City(10);
        Bag(0, Equip(5001, "青龙刀", 3, 6, 100, 16, 200), Stuff(7001, 1408, 5));
        Run("open 60015", "send IntensifyViewScript OnActivatePackage");
        Assert.Contains("Equip5001 label=\"青龙刀 +3\"", Show());
        Assert.DoesNotContain("Equip7001", Show());

        Run("send equipUpdate OnSelect 5001", "send IntensifyViewScript OnIntensify 1",
            "send IntensifyViewScript OnIntensify 5", "send IntensifyViewScript OnIntensify 6");
        Assert.Equal(new[] { "401 EquipmentIntensifyRequest Type=0 InstanceId=5001", "401 EquipmentIntensifyRequest Type=1 InstanceId=5001",
            "401 EquipmentIntensifyRequest Type=2 InstanceId=5001" }, Sent());

        Goods(Equip(5001, "青龙刀", 4, 6, 120, 16, 250, 7, 30, 21, 1));
        Run("tick 0.9");
        Assert.DoesNotContain("普攻 + 20", Show());
        Run("tick 0.2");
        Assert.Contains("[00ff00]普攻 + 20", Show());
        Run("tick 0.5");
        Assert.Contains("[00ff00]普防 + 30", Show());
        Assert.DoesNotContain("等级 +", Show());
        Assert.DoesNotContain("星级 +", Show());
        Assert.Contains("Equip5001 label=\"青龙刀 +4\"", Show());
    }
}

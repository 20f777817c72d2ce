/*
 * Tests PlayerManager: an EnterGameResponse fills player fields, nested attributes and resources,
 * and sets the conquest progress. Attribute updates go through 203 replies built by Update and
 * reach only listeners registered for that property. Map progress changes animate only after the
 * bulk load, tracking source and target values until resetConquerAnimationState.
 */
using System.Collections.Generic;
using com.think.data.cache.player;
using com.think.messages;
using GameServer;
using UnityEngine;
using Xunit;

public class PlayerTests : GameTest
{
    const string EnterGame = "{\"Player\":{\"User_id\":42,\"UserName\":\"关羽\",\"PlayerLevel\":3,\"Gold\":100,\"Money\":5," +
        "\"Map_id\":2,\"Map_persent\":40,\"PlayerAttribute\":{\"TfNum\":6,\"IsAttacked\":true,\"AttackedNum\":8,\"ExtraTokenNT\":4},\"PlayerResources\":{\"Food\":7}}}";

    static void Update(Property p, int value)
    {
        // Both int and long values are set, so properties of either type read the same number.
        UpdatePlayerAttributeResponse attribute = new UpdatePlayerAttributeResponse();
        attribute.Attribute_id = (byte)p;
        attribute.Attribute_value = value;
        attribute.Attribute_value_long = value;
        UpdatePLayerAttributeListResponse list = new UpdatePLayerAttributeListResponse();
        list.AttrList = new List<UpdatePlayerAttributeResponse> { attribute };
        Server.Reply(203, list);
    }

    [Fact]
    public void EnterGameFillsThePlayerAndUpdatesTellListeners()
    {
        Run("reply 202 EnterGameResponse " + EnterGame);
        Assert.Equal(42, PlayerManager.instance.Player_UserId);
        Assert.Equal("关羽", PlayerManager.instance.GetProperty(Property.userName));
        Assert.Equal(7, PlayerManager.instance.GetProperty(Property.food));
        Assert.Equal(true, PlayerManager.instance.GetProperty(Property.isAttacked));
        // Absent from the reply, so this property reads false.
        Assert.Equal(false, PlayerManager.instance.GetProperty(Property.isGetSalary));
        Assert.Equal(8, PlayerManager.instance.GetProperty(Property.attackedNum));
        Assert.Equal((short)4, PlayerManager.instance.GetProperty(Property.extraTokenNT));
        Assert.Equal(3, PlayerManager.instance.PlayerLevel);
        // Map_persent 40 is stored as the fraction 0.4.
        Assert.Equal(0.4f, PlayerManager.instance.ConquerCurrentPresent);
        // The bulk load itself starts no animation, so the animation map is -1.
        Assert.Equal(-1, PlayerManager.instance.ConquerAnimationMapId);

        Listener listener = new Listener();
        PlayerManager.instance.Regist(Property.gold, listener);
        Update(Property.gold, 250);
        Update(Property.money, 9);
        // The listener hears only gold, not the money update, which still lands as a long.
        PlayerManager.instance.Unregist(Property.gold, listener);
        Assert.Equal(new[] { "gold=250" }, listener.Properties);
        Assert.Equal(9L, PlayerManager.instance.GetProperty(Property.money));
    }

    [Fact]
    public void NewLevelQueuesTheLevelUpDialog()
    {
        Run("reply 202 EnterGameResponse " + EnterGame);
        // The warning and the 5.1 s tick run first, so the Notice label then shows the level-up
        // value 5.
        Run("reply 211 WarningResponse {\"Type\":2,\"WarningContent\":\"公告\"}", "tick 5.1");
        Update(Property.playerLevel, 5);
        Assert.Equal(5, PlayerManager.instance.PlayerLevel);
        Assert.Equal("5", GameObject.Find("Notice").GetComponent<UILabel>().text);
    }

    [Fact]
    public void MapMovesAnimateOnlyAfterTheBulkLoad()
    {
        Run("reply 202 EnterGameResponse " + EnterGame);
        // After load, progress 70 animates on the current map 2 up to 0.7.
        PlayerManager.instance.SetProperty(Property.map_persent, 70);
        Assert.Equal(2, PlayerManager.instance.ConquerAnimationMapId);
        Assert.Equal(0.7f, PlayerManager.instance.ConquerAnimationPresentTo);
        // A map change keeps animating the old map 2 to full (1f) while the current map becomes 3.
        PlayerManager.instance.SetProperty(Property.map_id, 3);
        Assert.Equal(2, PlayerManager.instance.ConquerAnimationMapId);
        Assert.Equal(1f, PlayerManager.instance.ConquerAnimationPresentTo);
        Assert.Equal(3, PlayerManager.instance.ConquerCurrentMapId);
        PlayerManager.instance.resetConquerAnimationState();
        PlayerManager.instance.SetProperty(Property.map_persent, 90);
        // After a reset, the next move animates from the last target, 0.7.
        Assert.Equal(0.7f, PlayerManager.instance.ConquerAnimationPresentFrom);
        PlayerManager.instance.resetConquerAnimationState();
    }
}

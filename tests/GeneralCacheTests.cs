/*
 * Tests the general cache in GeneralManager. A 204 list fills the cache, sums initiative into the
 * player property, and is saved to a local file that is loaded back at the next start. A missing
 * file resets the version to 0. The 206 and 205 attribute updates change a general and recompute
 * the player's initiative. Replies are built as message objects and passed to Server.Reply.
 */
using System.Collections.Generic;
using System.IO;
using com.think.data.cache;
using com.think.data.cache.general;
using com.think.data.cache.player;
using com.think.messages;
using GameServer;
using UnityEngine;
using Xunit;

public class GeneralCacheTests : GameTest
{
    /// <summary>
    /// Category_id and Image reuse the id, and power is fixed at 120 so the power differences are
    /// predictable.
    /// </summary>
    static GeneralResponse General(int id, byte cell, int initiative)
    {
        GeneralResponse general = new GeneralResponse();
        general.General_id = id;
        general.Cell = cell;
        general.Category_id = id;
        general.Image = id;
        general.BaseProp = new BasePropertyResponse();
        general.BaseProp.Power = 120;
        general.AdvProp = new AdvPropertyResponse();
        general.AdvProp.Initiative = initiative;
        return general;
    }

    static void ReplyList(short version, params GeneralResponse[] generals)
    {
        GeneralListResponse list = new GeneralListResponse();
        list.Version = version;
        list.GeneralList = new List<GeneralResponse>(generals);
        Server.Reply(204, list);
    }

    [Fact]
    public void GeneralListFillsCacheAndIsLoadedBackAtNextStart()
    {
        ReplyList(9, General(1, 0, 10), General(2, 8, 20), General(3, 255, 40));
        Assert.Equal(3, GeneralManager.instance.GeneralSum());
        // 30 = 10 + 20 from the generals in cells 0 and 8. General 3, in cell 255, is left out.
        Assert.Equal(30, PlayerManager.instance.GetProperty(Property.initiative));

        // Clears the in-memory version and generals, then resets the engine and restarts the host.
        // After 4 seconds the local load has restored version 9 and all three generals.
        GameCache.generalVersion = 0;
        for (int id = 1; id <= 3; id++) GeneralManager.instance.RemoveGeneral(id);
        Engine.Reset();
        Host.Start();
        Run("tick 4");
        Assert.Equal(9, GameCache.generalVersion);
        Assert.Equal(9, GeneralManager.instance.GeneralVersionId);
        Assert.Equal(3, GeneralManager.instance.GeneralSum());
    }

    [Fact]
    public void MissingFileLeavesVersionZero()
    {
        // g.dat under persistentDataPath is the file the load reads.
        File.Delete(Path.Combine(Application.persistentDataPath, "g.dat"));
        GameCache.generalVersion = 5;
        GeneralManager.instance.loadLocalData();
        Assert.Equal(0, GameCache.generalVersion);
    }

    [Fact]
    public void AttributeRepliesChangeTheGeneralAndGiveDifferenceTexts()
    {
        ReplyList(1, General(1, 0, 10));
        Listener listener = new Listener();
        GeneralManager.instance.regist(listener);
        UpdateGeneralPropertyResponse update = new UpdateGeneralPropertyResponse();
        update.General_id = 1;
        // Power goes from 120 to 135 and initiative from 10 to 4, giving a green +15 line and a
        // red -6 line. Magic stays 0 and produces no line.
        update.AttributeMap = new Dictionary<byte, int> { { (byte)GeneralAttributeType.power, 135 }, { (byte)GeneralAttributeType.magic, 0 }, { (byte)GeneralAttributeType.initiative, 4 } };
        UpdateGeneralPropertyListResponse list = new UpdateGeneralPropertyListResponse();
        list.GeneralList = new List<UpdateGeneralPropertyResponse> { update };
        Server.Reply(206, list);
        GeneralManager.instance.unregist(listener);

        Assert.Equal(new[] { "[00ff00]武力 + 15", "[ff0000]先攻 - 6" }, ((GeneralAttribItem)listener.Items[0]).propertyName);
        Assert.Equal(135, GeneralManager.instance.GetGeneralById(1).BaseProp.Power);
        // Player initiative is now 4, from general 1, the only general placed.
        Assert.Equal(4, PlayerManager.instance.GetProperty(Property.initiative));

        UpdateGeneralAttributeResponse single = new UpdateGeneralAttributeResponse();
        single.General_id = 1;
        single.Attribute_id = (byte)GeneralAttributeType.cell;
        // Cell 255 takes the general off the formation, so the player's initiative falls to 0.
        single.Attribute_value = 255;
        UpdateGeneralAttributeListResponse singles = new UpdateGeneralAttributeListResponse();
        singles.AttrList = new List<UpdateGeneralAttributeResponse> { single };
        Server.Reply(205, singles);
        Assert.Equal(255, GeneralManager.instance.GetGeneralById(1).Cell);
        Assert.Equal(0, PlayerManager.instance.GetProperty(Property.initiative));
    }
}

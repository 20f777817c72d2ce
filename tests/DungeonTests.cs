/*
 * Exercises the dungeon map scene 91000, the hero dungeon scene 91001, and the dice (91002) and
 * mora (91003) event scenes. Canned replies go in through Run, and the outgoing requests from Sent
 * are compared with strings built by Dungeon and Boss. Map and Bosses are replies shared by
 * several tests. Results are read back from SceneManager viewers, GameCache fields and the Tips
 * label.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class DungeonTests : GameTest
{
    /// <summary>
    /// Five tiles of dungeon 3 with types 11 to 14. Tile 34 is locked, and tile 33 carries a
    /// position and a resource, which makes it the bounty tile used by the hint test.
    /// </summary>
    const string Map = "reply 520 DungeonMapResponse {\"CurrentDungeonId\":3,\"CurrentDungeoNname\":\"黄巾\",\"LastDungeonId\":2,\"NextDungeonId\":4,\"DungeonModelResponseList\":[" +
        "{\"DungeonMapID\":31,\"DungeonId\":3,\"DungeonType\":11},{\"DungeonMapID\":32,\"DungeonId\":3,\"DungeonType\":12}," +
        "{\"DungeonMapID\":33,\"DungeonId\":3,\"DungeonType\":13,\"Where_x\":300,\"Where_y\":80,\"Resource\":{\"Food\":10}}," +
        "{\"DungeonMapID\":34,\"DungeonId\":3,\"DungeonType\":11,\"IsLock\":true},{\"DungeonMapID\":35,\"DungeonId\":3,\"DungeonType\":14}]}";
    const string Bosses = "reply 523 BossDungeonGeneralListResponse {\"DungeonId\":10000,\"CurrentDungeonMapId\":5,\"LastDungeonMapId\":4,\"NextDungeonMapId\":6," +
        "\"CurrentDungeonMapName\":\"虎牢关\",\"DropContent\":\"吕布\",\"RefeshGold\":50,\"BossDungeonGeneralResponseList\":[" +
        "{\"General_id\":7,\"DungeonGeneralModelResponse\":{\"General_id\":7,\"IsCanFight\":true}},{\"General_id\":8,\"DungeonGeneralModelResponse\":{\"General_id\":8,\"IsCanFight\":false}}]}";
    /// <summary>
    /// The field order and spelling must match the request's text form exactly, because the result
    /// is compared as a string. For example, Dungeon(1, 3, 0, 31) gives "501 DungeonRequest Type=1
    /// DungeonId=3 General_id=0 DungeonMapId=31 IsChecked=False Num=0 Data=0". The bool prints as
    /// False or True through C# ToString.
    /// </summary>
    static string Dungeon(int type, int id, int general, int map, bool isChecked = false, int data = 0)
    {
        return "501 DungeonRequest Type=" + type + " DungeonId=" + id + " General_id=" + general + " DungeonMapId=" + map + " IsChecked=" + isChecked + " Num=0 Data=" + data;
    }

    /// <summary>
    /// Builds the 504 request text with the same exact-match rule. The parameter order (type, id,
    /// map, general) differs from the printed field order.
    /// </summary>
    static string Boss(int type, int id, int map, int general)
    {
        return "504 BossDungeonRequest Type=" + type + " DungeonId=" + id + " DungeonMapId=" + map + " General_id=" + general;
    }

    /// <summary>
    /// Returns null while the Tips label is hidden, so null means no tip is showing.
    /// </summary>
    static string Tips() { UILabel tips = SceneManager.Instance.transform.Find("Tips").GetComponent<UILabel>(); return tips.gameObject.activeSelf ? tips.text : null; }

    static GameObject Tile(DungeonViewScript view, int mapId)
    {
        // Tiles are children of fatherObj named "Dungeon" plus their map id, so a removed tile
        // gives null here.
        Transform tile = view.fatherObj.transform.Find("Dungeon" + mapId);
        return tile == null ? null : tile.gameObject;
    }

    [Fact]
    public void DungeonMapDrawsItsTilesAndEachKindOfTileSendsItsRequest()
    {
        Run("open 91000");
        Assert.Equal(new[] { Dungeon(0, 0, 0, 0) }, Sent());
        Run(Map);
        DungeonViewScript view = SceneManager.Instance.getSceneViewer<DungeonViewScript>(91000);
        Assert.Equal("黄巾", view.DungeonName.text);
        Assert.Equal(new Vector3(300, 80, 0), Tile(view, 33).transform.localPosition);
        // Types 11 and 14 both send Type 1, type 12 sends a fight-create request and type 13 sends
        // Type 3. The locked tile 34 sends nothing and only shows the locked tip, which is why the
        // list holds four requests for five clicks.
        Run("send Dungeon31 OnClick", "send Dungeon32 OnClick", "send Dungeon33 OnClick", "send Dungeon35 OnClick", "send Dungeon34 OnClick");
        Assert.Equal(new[] { Dungeon(1, 3, 0, 31), "502 GVE_FightCreateRequest Type=0 Id=0 DungeonMapId=32 General_id=0 Target_id=0 IsAuto=False",
            Dungeon(3, 3, 0, 33), Dungeon(1, 3, 0, 35) }, Sent());
        Assert.Equal("当前据点未解锁", Tips());
    }

    [Fact]
    public void PagingClearsTheTilesAndTheButtonsOpenTheirScenes()
    {
        Run("open 91000", Map, "send DungeonViewScript OnPressNext", "send DungeonViewScript OnPressPrefor", "send DungeonViewScript OnBuyToken");
        // Next and Prefor request dungeons 4 and 2, taken from NextDungeonId and LastDungeonId.
        // Paging also leaves fatherObj empty until a new map reply arrives.
        Assert.Equal(new[] { Dungeon(0, 0, 0, 0), Dungeon(0, 4, 0, 0), Dungeon(0, 2, 0, 0), "503 BuyRequest Type=0 Num=0" }, Sent());
        Assert.Equal(0, SceneManager.Instance.getSceneViewer<DungeonViewScript>(91000).fatherObj.transform.childCount);
        Run("send DungeonViewScript OnTianXia", "send DungeonViewScript OnZhuCheng", "send DungeonViewScript OnBiWu");
        Assert.NotNull(SceneManager.Instance.getSceneViewer(91006));
        Assert.NotNull(SceneManager.Instance.getSceneViewer(91007));
        Assert.True(OfficerArenaViewer.Exit);
    }

    [Fact]
    public void TileReplyReplacesItsTileOrAddsOne()
    {
        // A 521 reply with an existing map id (31) replaces that tile, now locked. A new id (36)
        // adds a tile, so the count becomes 5 + 1 = 6.
        Run("open 91000", Map, "reply 521 DungeonModelResponse {\"DungeonMapID\":31,\"DungeonId\":3,\"DungeonType\":11,\"IsLock\":true}",
            "reply 521 DungeonModelResponse {\"DungeonMapID\":36,\"DungeonId\":3,\"DungeonType\":12}");
        // Discards the requests sent while opening, so the later assertion covers only the two
        // clicks.
        Sent();
        Run("send Dungeon31 OnClick", "send Dungeon36 OnClick");
        Assert.Equal("当前据点未解锁", Tips());
        Assert.Equal(new[] { "502 GVE_FightCreateRequest Type=0 Id=0 DungeonMapId=36 General_id=0 Target_id=0 IsAuto=False" }, Sent());
        Assert.Equal(6, SceneManager.Instance.getSceneViewer<DungeonViewScript>(91000).fatherObj.transform.childCount);
    }

    [Fact]
    public void HintForABountyClaimsItOtherHintsShowAsTips()
    {
        // A hint whose Award_id is the resource tile 33 removes that tile from the view and from
        // the cached map list.
        Run("open 91000", Map, "reply 522 UIHintListResponse {\"Award_id\":33,\"UiHintList\":[\"x\"]}");
        DungeonViewScript view = SceneManager.Instance.getSceneViewer<DungeonViewScript>(91000);
        Assert.Null(Tile(view, 33));
        Assert.DoesNotContain(GameCache.dungeonMapResponse.DungeonModelResponseList, dm => dm.DungeonMapID == 33);
        // A hint for the ordinary tile 31 keeps the tile and shows each hint line as a
        // DungeonRewardItem under objItemTipMParnt.
        Run("reply 522 UIHintListResponse {\"Award_id\":31,\"UiHintList\":[\"经验+5\",\"铜钱+20\"]}", "tick 2");
        Assert.NotNull(Tile(view, 31));
        Assert.Equal(new[] { "经验+5", "铜钱+20" }, view.objItemTipMParnt.GetComponentsInChildren<DungeonRewardItem>().Select(tip => tip.labelText.text));
        // Back clears GameCache.dungeonMapResponse and opens scene 91007.
        Run("send DungeonViewScript OnBack");
        Assert.Null(GameCache.dungeonMapResponse);
        Assert.NotNull(SceneManager.Instance.getSceneViewer(91007));
    }

    [Fact]
    public void HeroDungeonListsEnemiesOneByOneThenFightsAndResets()
    {
        // With no task info, the first request uses map 0 and general 0.
        GameCache.cachedSceneInfoFromTask = null;
        Run("open 91001");
        Assert.Equal(new[] { Boss(1, 10000, 0, 0) }, Sent());
        // Enemy rows appear one per 0.05-second tick, so there is one row after the first tick and
        // two after the second.
        Run(Bosses, "tick 0.05");
        HerolLevelView view = HerolLevelView.Instance;
        Assert.Equal("重置(50)元宝", view.labelUpdateHeroGoldData.text);
        Assert.Single(view.panelEnemyLisy.GetComponentsInChildren<DungeonNormalItemScript>());
        Run("tick 0.05");
        Assert.Equal(2, view.panelEnemyLisy.GetComponentsInChildren<DungeonNormalItemScript>().Length);
        // Immediately after the list appears, reset and hero clicks send nothing. After one more
        // second they take effect.
        Run("send HerolLevelView OnResetDungeonList", "send DungeonNormalItemHero OnClick");
        Assert.Empty(Sent());
        Run("tick 1", "send HerolLevelView OnResetDungeonList", "send HerolLevelView OnGetDungeonList 1", "send HerolLevelView OnGetDungeonList 2", "send DungeonNormalItemHero OnClick");
        // Reset sends Type 3 for current map 5. Previous and next send Type 1 for maps 4 and 6.
        // Clicking the first hero sends Type 2 with general 7.
        Assert.Equal(new[] { Boss(3, 10000, 5, 0), Boss(1, 10000, 4, 0), Boss(1, 10000, 6, 0), Boss(2, 10000, 5, 7) }, Sent());
        // General 8 came with IsCanFight false, so the click sends nothing and shows the defeated
        // tip after a tick. Once the 524 reply marks it fightable, the same click sends Type 2
        // with general 8.
        view.panelEnemyLisy.GetComponentsInChildren<DungeonNormalItemScript>()[1].SendMessage("OnClick");
        Assert.Empty(Sent());
        Run("tick 0.1");
        Assert.Equal("副本已被击破，请重置后再试", Tips());
        Run("reply 524 BossDungeonGeneralResponse {\"General_id\":8,\"DungeonGeneralModelResponse\":{\"General_id\":8,\"IsCanFight\":true}}");
        view.panelEnemyLisy.GetComponentsInChildren<DungeonNormalItemScript>()[1].SendMessage("OnClick");
        Assert.Equal(new[] { Boss(2, 10000, 5, 8) }, Sent());
    }

    [Fact]
    public void HeroDungeonStartsFromATaskOpensDropsAndAutoFightAndBackShowsTheMainScenes()
    {
        // The task array is read as scene, dungeon and general. The expected request carries 10000
        // as both dungeon id and map id and 9 as general id, and the task info is cleared once
        // used.
        GameCache.cachedSceneInfoFromTask = new[] { 91001, 10000, 9 };
        Run("open 91009", "open 91010", "open 91001", Bosses, "tick 1");
        Assert.Equal(new[] { Boss(1, 10000, 10000, 9) }, Sent());
        Assert.Null(GameCache.cachedSceneInfoFromTask);
        Run("send HerolLevelView OnInfomation", "send HerolLevelView UpAutoFight");
        Assert.Equal("吕布", SceneManager.Instance.getSceneViewer<DungeonInfoView>(91004).labelContent.text);
        Assert.Equal(2, SceneManager.Instance.getSceneViewer<DungeonAutoFight_HeroViewScript>(91005).EnemyList.Count);
        // Both scenes are hidden first, so the assertions after Back show that Back reactivates
        // them.
        SceneManager.Instance.getSceneViewer(91009).gameObject.SetActive(false);
        SceneManager.Instance.getSceneViewer(91010).gameObject.SetActive(false);
        Run("send HerolLevelView OnBack");
        Assert.False(HerolLevelView.Exit);
        Assert.True(SceneManager.Instance.getSceneViewer(91009).gameObject.activeSelf);
        Assert.True(SceneManager.Instance.getSceneViewer(91010).gameObject.activeSelf);
    }

    [Fact]
    public void DiceSendsTheThreeFacesOnceWhenTheReelsStopAndTellsTheMap()
    {
        GameCache.CurrentDungeonId = 3;
        GameCache.dungeonMapID = 31;
        Run("open 91011", "open 91002");
        FightEventViewScript view = SceneManager.Instance.getSceneViewer<FightEventViewScript>(91002);
        view.General_Id = 7;
        // Starting a second time while the reels turn must not send a second request. After the
        // reels stop, one Type 9 request carries the three faces.
        Run("send FightEventViewScript OnStartDiceEvent", "tick 0.5", "send FightEventViewScript OnStartDiceEvent", "tick 6");
        // A face is the reel's ItemIndex plus one, packed with GetIntData behind a leading 1 for
        // the dice event.
        byte[] faces = view.tickItems.Select(reel => (byte)(reel.ItemIndex + 1)).ToArray();
        Assert.Equal(new[] { Dungeon(9, 3, 7, 31, true, Utils.GetIntData(1, faces[0], faces[1], faces[2])) }, Sent());
        Assert.Equal(7, DungeonMapViewScript.Instance.SuccGeneralId);
        // maxTip shows only when all three faces match. Three seconds later the dice scene closes.
        Assert.Equal(faces[0] == faces[1] && faces[1] == faces[2], view.maxTip.activeSelf);
        Run("tick 3");
        Assert.Null(SceneManager.Instance.getSceneViewer(91002));
    }

    [Fact]
    public void MoraCountdownPicksByItselfAWinSendsTheRewardIndexALossClosesAndSendsTheDefeat()
    {
        GameCache.CurrentDungeonId = 3;
        GameCache.dungeonMapID = 31;
        // After 10 seconds the countdown label reads 1 and nothing has been sent yet.
        Run("open 91011", "open 91003", "reply 525 DungeonGeneralModelResponse {\"General_id\":7,\"GeneralName\":\"张角\"}", "tick 10");
        FightEventMoraViewScript view = SceneManager.Instance.getSceneViewer<FightEventMoraViewScript>(91003);
        Assert.Equal("张角", view.labelMonsterName.text);
        Assert.Empty(Sent());
        Assert.Equal("1", view.mItem.labelMoreTime.text);
        // The reward number is the 1-based position of the reward sprite's name in the dice icon
        // list.
        int reward = System.Array.IndexOf(com.think.scene.dungeonMap.EventManager.instance.GetDiceIcon, view.spriteRewardIcon.spriteName) + 1;
        List<string> sent = new List<string>();
        // The pick is random, so the loop ticks one second at a time, up to 60 times, until a
        // request appears. It then checks whichever outcome occurred: a win sends Type 9 with the
        // reward packed behind a leading 2, and a loss sends Type 2 and closes the scene.
        for (int i = 0; i < 60 && sent.Count == 0; i++)
        {
            Run("tick 1");
            sent = Sent();
        }
        if (sent[0].StartsWith("501 DungeonRequest Type=9"))
        {
            Assert.Equal(new[] { Dungeon(9, 3, 7, 31, true, Utils.GetIntData(2, (byte)reward, 0, 0)) }, sent);
            Assert.Equal(7, DungeonMapViewScript.Instance.SuccGeneralId);
        }
        else
        {
            Assert.Equal(new[] { Dungeon(2, 3, 7, 31) }, sent);
            Assert.Null(SceneManager.Instance.getSceneViewer(91003));
        }
    }
}

using com.think.messages;

public class GameCache
{
    public const string USER_NAME_KEY = "username";
    public const string PASS_WORD_KEY = "password";

    public static bool hasOldAccount;
    public static ServerResponse sResponse;
    /// <summary>武将数据版本: that of the generals' local file, 0 when there is none.</summary>
    public static short generalVersion;
    /// <summary>新建角色: the first entry with a new role.</summary>
    public static bool IsFirstRole;
    public static int cachedGold;
    /// <summary>主城: the buildings.</summary>
    public static PlayerCityResponse playerCities;
    /// <summary>The fight result waits while a replay is asked.</summary>
    public static bool IsLockFightResult;
    /// <summary>The function that opened the current screen (60205: from the general-seeking screen).</summary>
    public static int Save_Function_Id;
    /// <summary>任务跳转: the scene id a quest opened, then its arguments.</summary>
    public static int[] cachedSceneInfoFromTask;
    /// <summary>远征: the expedition scene is open.</summary>
    public static bool IsYuanZhen;
    /// <summary>The world map is open.</summary>
    public static bool IsWorldMap;
    /// <summary>领奖菜单: the awards waiting to be taken.</summary>
    public static System.Collections.Generic.List<AwardMenuResponse> awards;
    /// <summary>The tab each framed screen opens on, by scene id.</summary>
    public static System.Collections.Generic.Dictionary<int, int> SceneNavipaneIndexs = new System.Collections.Generic.Dictionary<int, int>();
    /// <summary>The general to select when a general list is built (0: the first).</summary>
    public static int upgradeGeneralId;
    /// <summary>The item that the refining screen opens with.</summary>
    public static int upgradeItemId;

    /// <summary>副本地图: the last dungeon map reply, until the map screen closes.</summary>
    public static DungeonMapResponse dungeonMapResponse;
    public static int CurrentDungeonId;
    public static int dungeonMapID;
    /// <summary>The general a task points at in the hero dungeon, 0 for none.</summary>
    public static int dungeonTargerId;
    /// <summary>The player's id, as entering the game set it.</summary>
    public static int playerUserid
    {
        get { return com.think.data.cache.player.PlayerManager.instance.Player_UserId; }
    }
    /// <summary>找材料: the material that the task guide looks for.</summary>
    public static int materialId;
    /// <summary>属性名: attribute id to name.</summary>
    public static readonly System.Collections.Generic.Dictionary<byte, string> PropertiesNameMapping = new System.Collections.Generic.Dictionary<byte, string>
    {
        { 1, "武力" }, { 2, "智谋" }, { 3, "绝技" }, { 4, "兵力" }, { 5, "先攻" }, { 6, "普攻" }, { 7, "普防" },
        { 8, "策功" }, { 9, "策防" }, { 10, "战攻" }, { 11, "战防" }, { 12, "闪避" }, { 13, "暴击" }, { 14, "格挡" },
        { 16, "等级" }, { 21, "星级" }, { 31, "命中" }, { 32, "韧性" }, { 33, "破击" },
    };
    /// <summary>洗练颜色: colour index (1-based) to its hex.</summary>
    public static readonly System.Collections.Generic.Dictionary<byte, string> UpgradeColorsMapping = new System.Collections.Generic.Dictionary<byte, string>
    {
        { 1, "FFFFFF" }, { 2, "00FF00" }, { 3, "0000FF" }, { 4, "FF0000" }, { 5, "8000FF" }, { 6, "FFFF00" },
    };
}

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
}

namespace com.think.config
{
    /// <summary>
    /// A scene id, converting to and from int. A screen's SceneId property has this type, so that
    /// inside a screen SceneId.CityMap names these ids (listed in the README).
    /// </summary>
    public struct SceneId
    {
        public const int Dungeon_Info_View = 91004;
        public const int Hero_Auto_Fight = 91005;
        public const int KingdomsMapScene = 91006;
        public const int CityMap = 91007;
        public const int OfficerArenaMainView = 91008;
        public const int HEROE_MAIN_SCENE = 91009;
        public const int COUNTRY_MAIN_SCENE = 91010;

        private int id;

        public static implicit operator int(SceneId sceneId)
        {
            return sceneId.id;
        }

        public static implicit operator SceneId(int id)
        {
            SceneId sceneId;
            sceneId.id = id;
            return sceneId;
        }

        public override string ToString()
        {
            return id.ToString();
        }
    }

    public enum MusicId
    {
        MusicZhucheng = 1,
    }

    /// <summary>The dungeon request operations (GET, DRAW, BOUNTY) and the tile kinds.</summary>
    public enum GetDungeonType
    {
        GET = 0,
        DRAW = 1,
        BOUNTY = 3,
        SOLDIER = 11,
        LEVEL = 12,
        REWARD = 13,
    }

    public enum FightDungeonType
    {
        DAILY = 14,
    }
}

/// <summary>The ids of the prefabs in the prefab table that are not screens, and sprite names.</summary>
public class Param
{
    /// <summary>The bag row of the general list; a general's row is this plus its General_type.</summary>
    public const int GENERAL_LIST_ITEM_TRAIT1 = 90600;
    public const int OTHER_Tip5 = 90610;
    public const int OTHER_Tip2 = 91108;
    public const int KING_FIGHT_LOG_ITEM = 91103;
    public const int BATTLE_CROSS_RECORD_SELF_ITEM = 91104;
    public const int BATTLE_CROSS_RECORD_SELF_TOP = 91105;
    public const string BATTLE_CROSS_CUP_1ST = "cup_1st";
    public const string BATTLE_CROSS_CUP_2ND = "cup_2nd";
    public const string BATTLE_CROSS_CUP_3RD = "cup_3rd";
    /// <summary>急训冷却 (a cooldown type)</summary>
    public const byte CD_TYPE_RAPID_3 = 3;
    public const int MoraItem = 91020;
    /// <summary>A view tip row.</summary>
    public const int DungeonRewardItem = 91021;
    /// <summary>The item shown in a package cell.</summary>
    public const int PACKAGE_ITEM_DATA = 90611;
    public const int WEIPAI_ITEM_HUMT = 90910;
    public const int OTHER_Tip1 = 90911;
    public const int WEIPAI_ITEM_DUIHUAN = 90912;
    public const int WEIPAI_ITEM_PACKAGE = 90913;
    public const int GENERAL_STAR_SYNTHESIS_1 = 90914;
    public const int GENERAL_STAR_SYNTHESIS_2 = 90915;
    public const int GENERAL_STAR_SYNTHESIS_3 = 90916;
}

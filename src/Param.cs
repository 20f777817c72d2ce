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
}

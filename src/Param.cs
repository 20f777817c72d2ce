/// <summary>Prefab ids (Resources/PrefabTable.txt) and sprite names.</summary>
public class Param
{
    public const int OTHER_Tip2 = 91108;
    public const int KING_FIGHT_LOG_ITEM = 91103;
    public const int BATTLE_CROSS_RECORD_SELF_ITEM = 91104;
    public const int BATTLE_CROSS_RECORD_SELF_TOP = 91105;
    public const string BATTLE_CROSS_CUP_1ST = "cup_1st";
    public const string BATTLE_CROSS_CUP_2ND = "cup_2nd";
    public const string BATTLE_CROSS_CUP_3RD = "cup_3rd";
}

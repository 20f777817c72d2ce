/// <summary>Fixed ids: prefab table ids and cooldown types.</summary>
public class Param
{
    /// <summary>急训冷却</summary>
    public const byte CD_TYPE_RAPID_3 = 3;
    /// <summary>The bag row of the general list; a general's row is this plus its General_type.</summary>
    public const int GENERAL_LIST_ITEM_TRAIT1 = 90600;
    public const int OTHER_Tip5 = 90610;
    public const int MoraItem = 91020;
    /// <summary>A view tip row.</summary>
    public const int DungeonRewardItem = 91021;
}

/// <summary>Fixed ids: prefab table ids and cooldown types.</summary>
public class Param
{
    /// <summary>急训冷却</summary>
    public const byte CD_TYPE_RAPID_3 = 3;
    public const int MoraItem = 91020;
    /// <summary>A view tip row.</summary>
    public const int DungeonRewardItem = 91021;
}

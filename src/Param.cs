/// <summary>Fixed ids: prefab table ids and cooldown types.</summary>
public class Param
{
    /// <summary>急训冷却</summary>
    public const byte CD_TYPE_RAPID_3 = 3;
}

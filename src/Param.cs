/// <summary>The ids of the prefabs in the prefab table that are not screens.</summary>
public class Param
{
    /// <summary>The bag row of the general list; a general's row is this plus its General_type.</summary>
    public const int GENERAL_LIST_ITEM_TRAIT1 = 90600;
    public const int OTHER_Tip5 = 90610;
}

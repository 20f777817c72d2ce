/// <summary>争霸奖励展示 (60111).</summary>
public class KingWarInfoViewScript : KingWarTop
{
    /// <summary>
    /// An int set by the opener, beside the inherited Kings_fight_type.
    /// </summary>
    public int ResType { get; set; }
}

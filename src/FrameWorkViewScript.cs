using UnityEngine;
using com.think.data.cache.player;

/// <summary>The frame of a screen; it shows the fight capacity.</summary>
public class FrameWorkViewScript : MonoBehaviour
{
    public bool IsImmediateFightCapaCity { get; set; }

    public void ImmediateFightCapaCity()
    {
        shownFightCapaCity = FightCapaCity;
    }

    private int shownFightCapaCity;

    /// <summary>战力变化: the fight capacity gained since it was last shown.</summary>
    public int HasChangeFightCapaCityNum
    {
        get { return FightCapaCity - shownFightCapaCity; }
    }

    private static int FightCapaCity
    {
        get { return System.Convert.ToInt32(PlayerManager.instance.GetProperty(Property.fight_capacity)); }
    }
}

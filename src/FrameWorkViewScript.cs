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

    /// <summary>The framed screen's scene id, as FrameWorkSetter sets it.</summary>
    public int SceneId { get; set; }

    /// <summary>The chosen tab has no art here to mark.</summary>
    public void SetNavipaneIndex(int index)
    {
    }

    /// <summary>A tap on tab index: the framed screen switches to it (OnSwitch).</summary>
    public void OnNavipane(int index)
    {
        SceneManager.Instance.getSceneViewer(SceneId).SendMessage("OnSwitch", index);
    }

    /// <summary>Opens on the tab kept for the screen in GameCache.SceneNavipaneIndexs.</summary>
    void Start()
    {
        int index;
        if (GameCache.SceneNavipaneIndexs.TryGetValue(SceneId, out index))
        {
            GameCache.SceneNavipaneIndexs.Remove(SceneId);
            OnNavipane(index);
        }
    }
}

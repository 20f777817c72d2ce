using UnityEngine;

/// <summary>The frame of a screen; it shows the fight capacity.</summary>
public class FrameWorkViewScript : MonoBehaviour
{
    public bool IsImmediateFightCapaCity { get; set; }

    public void ImmediateFightCapaCity()
    {
    }

    private int sceneId;
    private int navipaneIndex;

    /// <summary>The framed screen's scene id: as FrameWorkSetter sets it, else that of the screen the frame sits in.</summary>
    public int SceneId
    {
        get { return sceneId != 0 ? sceneId : NGUITools.FindInParents<SceneViewer>(gameObject).SceneId; }
        set { sceneId = value; }
    }

    /// <summary>Shows tab index as the chosen one.</summary>
    public void SetNavipaneIndex(int index)
    {
        navipaneIndex = index;
    }

    /// <summary>A tap on tab index: the framed screen switches to it (OnSwitch).</summary>
    public void OnNavipane(int index)
    {
        navipaneIndex = index;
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

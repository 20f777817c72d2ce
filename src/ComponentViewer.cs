using UnityEngine;

/// <summary>
/// The base of a part of a screen: ParentViewer is the screen it sits in (unless set), and it
/// takes that screen's scene id unless one is set.
/// </summary>
public class ComponentViewer : MonoBehaviour
{
    private int __id;
    private SceneViewer parentViewer;

    public SceneViewer ParentViewer
    {
        get
        {
            if (parentViewer == null && transform.parent != null)
            {
                parentViewer = NGUITools.FindInParents<SceneViewer>(transform.parent.gameObject);
            }
            return parentViewer;
        }
        set { parentViewer = value; }
    }

    protected int sceneId
    {
        get { return __id == 0 && ParentViewer != null ? ParentViewer.SceneId : __id; }
    }

    public int SceneId
    {
        get { return sceneId; }
        set { __id = value; }
    }

    void Awake()
    {
        InitSceneId();
    }

    /// <summary>Called on waking; the screen and its scene id are found when first asked for.</summary>
    protected virtual void InitSceneId()
    {
    }
}

using UnityEngine;

/// <summary>
/// The base of a part of a screen: ParentViewer is the screen it sits in (unless set), found when
/// it wakes or, if it had no parent then, when asked; it takes that screen's scene id unless one
/// is set.
/// </summary>
public class ComponentViewer : MonoBehaviour
{
    private int __id;
    private SceneViewer parentViewer;

    public SceneViewer ParentViewer
    {
        get
        {
            if (parentViewer == null)
            {
                FindParentViewer();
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

    protected virtual void InitSceneId()
    {
        FindParentViewer();
    }

    private void FindParentViewer()
    {
        if (transform.parent != null)
        {
            parentViewer = NGUITools.FindInParents<SceneViewer>(transform.parent.gameObject);
        }
    }
}

using UnityEngine;

/// <summary>
/// The base of a part of a screen: it finds the screen it sits in (ParentViewer) when it wakes and
/// takes that screen's scene id unless one is set.
/// </summary>
public class ComponentViewer : MonoBehaviour
{
    private int __id;

    public SceneViewer ParentViewer { get; set; }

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
        for (Transform t = transform.parent; t != null && ParentViewer == null; t = t.parent)
        {
            ParentViewer = t.GetComponent<SceneViewer>();
        }
    }
}

using UnityEngine;

/// <summary>
/// The base of every screen: Unity's messages call the _On hooks; OnBack closes the screen.
/// </summary>
public class SceneViewer : MonoBehaviour
{
    public int SceneId { get; set; }

    public SceneManager SceneManager
    {
        get { return global::SceneManager.Instance; }
    }

    void Awake() { _OnAwake(); }
    void Start() { _OnStart(); }
    void OnEnable() { _OnEable(); }
    void OnDisable() { _OnDisable(); }
    void OnDestroy() { _OnDestroy(); }

    protected virtual void _OnAwake() { }
    protected virtual void _OnStart() { }
    protected virtual void _OnEable() { }
    protected virtual void _OnDisable() { }
    protected virtual void _OnDestroy() { }

    public virtual void OnBack()
    {
        SceneManager.RemoveScene(SceneId);
    }

    /// <summary>提示: shows the tip text; the type is the tip's style.</summary>
    public void appendTip(string text, int type)
    {
        SceneManager.AddTips(text);
    }
}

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

    private System.Collections.Generic.List<string> tipQueue = new System.Collections.Generic.List<string>();

    /// <summary>提示: shows the text as a tip; the tip of index n comes n times 2 s later.</summary>
    public void appendTip(string content, int index)
    {
        tipQueue.Add(content);
        Invoke("NextTip", index * 2f);
    }

    void NextTip()
    {
        SceneManager.AddTips(tipQueue[0]);
        tipQueue.RemoveAt(0);
    }
}

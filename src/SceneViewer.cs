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

    public void OnClose()
    {
        OnBack();
    }

    /// <summary>提示: the tip prefab under parent, showing text.</summary>
    public void AddViewTip2(int prefabId, GameObject parent, string text)
    {
        Utils.getInst(parent, com.think.data.prefab.PrefabComponentManager.instance.GetPrefabComponent(prefabId)).GetComponent<UILabel>().text = text;
    }
}

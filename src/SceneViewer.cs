using UnityEngine;
using com.think.data.cache;
using com.think.data.cache.package;
using com.think.data.prefab;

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
    void Start() { registUpdateListener(); _OnStart(); }
    void OnEnable() { _OnEable(); }
    void OnDisable() { _OnDisable(); }
    void OnDestroy() { unregistUpdateListener(); _OnDestroy(); }

    protected virtual void _OnAwake() { }
    protected virtual void _OnStart() { }
    protected virtual void _OnEable() { }
    protected virtual void _OnDisable() { }
    protected virtual void _OnDestroy() { }

    public virtual void OnBack()
    {
        SceneManager.RemoveScene(SceneId);
    }

    /// <summary>Registers the screen with the managers whose listener it is.</summary>
    protected virtual void registUpdateListener()
    {
        if (this is IPackageUpdater)
        {
            PackageManager.instance.regist((IUpdater)this);
        }
    }

    protected virtual void unregistUpdateListener()
    {
        if (this is IPackageUpdater)
        {
            PackageManager.instance.unregist((IUpdater)this);
        }
    }

    /// <summary>A part of the screen, as its prefab holds it: a placeholder screen gets a blank one.</summary>
    public T GetComponentView<T>() where T : Component
    {
        T view = GetComponentInChildren<T>();
        if (view == null)
        {
            GameObject go = new GameObject(typeof(T).Name);
            go.transform.parent = transform;
            view = go.AddComponent<T>();
        }
        return view;
    }

    /// <summary>Shows the tip prefab with the text on the object for a second.</summary>
    public void AddViewTip2(int prefabId, GameObject target, string text)
    {
        GameObject tip = Utils.getInst(target, PrefabComponentManager.instance.GetPrefabComponent(prefabId));
        tip.GetComponent<UILabel>().text = text;
        Destroy(tip, 1f);
    }

    public void OnClose()
    {
        OnBack();
    }
}

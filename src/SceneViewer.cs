using UnityEngine;
using com.think.data.cache;
using com.think.data.cache.package;
using com.think.data.cache.task;
using com.think.data.prefab;

/// <summary>
/// The base of every screen: Unity's messages call the _On hooks; OnBack closes the screen.
/// </summary>
public class SceneViewer : MonoBehaviour
{
    public com.think.config.SceneId SceneId { get; set; }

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
        if (this is ITaskUpdater)
        {
            TaskManager.instance.regist((IUpdater)this);
        }
    }

    protected virtual void unregistUpdateListener()
    {
        if (this is IPackageUpdater)
        {
            PackageManager.instance.unregist((IUpdater)this);
        }
        if (this is ITaskUpdater)
        {
            TaskManager.instance.unregist((IUpdater)this);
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

    /// <summary>The frame's tab index was chosen.</summary>
    protected virtual void OnSwitch(int index) { }

    /// <summary>Brings the screen to the front; the stand-in draws nothing.</summary>
    public virtual void setFocus() { }

    public virtual void _OnReset() { }

    /// <summary>The hints still to show as view tips.</summary>
    protected System.Collections.Generic.List<string> __listHit;

    /// <summary>The hint list reply: shown as view tips.</summary>
    public com.think.messages.UIHintListResponse ViewTips
    {
        set { SetViewTips(value); }
    }

    protected virtual void SetViewTips(com.think.messages.UIHintListResponse response)
    {
        __listHit = response.UiHintList;
        InvokeRepeating("AddViewHitTips", 0.2f, 0.6f);
    }

    protected virtual void AddViewHitTips()
    {
        AddViewTips(gameObject);
    }

    /// <summary>Shows the next hint under parent; when none is left, stops and calls EndViewTips.</summary>
    protected void AddViewTips(GameObject parent)
    {
        if (__listHit == null || __listHit.Count == 0)
        {
            CancelInvoke("AddViewHitTips");
            EndViewTips();
            return;
        }
        GameObject prefab = com.think.data.prefab.PrefabComponentManager.instance.GetPrefabComponent(Param.DungeonRewardItem);
        Utils.getInst(parent, prefab).GetComponent<DungeonRewardItem>().SetItemInfo(null, __listHit[0], -1);
        __listHit.RemoveAt(0);
    }

    protected virtual void EndViewTips() { }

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

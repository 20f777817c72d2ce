using UnityEngine;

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
}

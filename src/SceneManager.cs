using System.Collections.Generic;
using UnityEngine;
using com.think.data.prefab;

/// <summary>
/// Opens the screens by scene id from the prefab table under the UI root it sits on, and keeps the
/// open ones.
/// </summary>
public class SceneManager : ISceneManager
{
    public static new SceneManager Instance;

    public VersionController versionController = new VersionController();
    public NoticeView noticeView;
    /// <summary>不弹出对话框</summary>
    public bool IsSkipDialog;
    /// <summary>加载类型: dialogs still show while loading of type 1 or 2.</summary>
    public int LoadingType;
    /// <summary>A dialog waits for the loading to end.</summary>
    public bool IsCallbackDialogManagerByLoaded;

    /// <summary>Calls OnUpdate of each registered ISecondUpdate once a second.</summary>
    public SecondUpdater SecondUpdater = new SecondUpdater();

    private Dictionary<int, GameObject> scenes = new Dictionary<int, GameObject>();
    private UILabel tips;
    private GameObject lockScene;

    void Awake()
    {
        ISceneManager.Instance = Instance = this;
        tips = new GameObject("Tips").AddComponent<UILabel>();
        tips.transform.parent = transform;
        tips.gameObject.SetActive(false);
        lockScene = new GameObject("LockScene");
        lockScene.transform.parent = transform;
        lockScene.SetActive(false);
        noticeView = new GameObject("NoticeView").AddComponent<NoticeView>();
        noticeView.transform.parent = transform;
        noticeView.labelContent = new GameObject("Notice").AddComponent<UILabel>();
        noticeView.labelContent.transform.parent = noticeView.transform;
        noticeView.labelContent.gameObject.SetActive(false);
        // Not on the screens' layer (0), so a screen that looks for the screen it covers by layer passes over them.
        tips.gameObject.layer = lockScene.layer = noticeView.gameObject.layer = 1;
        InvokeRepeating("OnSecond", 1f, 1f);
    }

    void OnSecond()
    {
        SecondUpdater.OnUpdate();
    }

    public SceneViewer loadScene(int id)
    {
        return loadScene<SceneViewer>(id);
    }

    public T loadScene<T>(int id) where T : Component
    {
        GameObject go;
        if (scenes.TryGetValue(id, out go) && go != null)
        {
            Utils.SetActive(go, true);
            return go.GetComponent<T>();
        }
        GameObject prefab = PrefabComponentManager.instance.GetPrefabComponent(id);
        if (prefab == null)
        {
            return null;
        }
        go = Utils.getInst(gameObject, prefab);
        SceneViewer viewer = go.GetComponent<SceneViewer>();
        if (viewer != null)
        {
            viewer.SceneId = id;
        }
        scenes[id] = go;
        return go.GetComponent<T>();
    }

    public SceneViewer getSceneViewer(int id)
    {
        return getSceneViewer<SceneViewer>(id);
    }

    public T getSceneViewer<T>(int id) where T : Component
    {
        GameObject go;
        if (scenes.TryGetValue(id, out go) && go != null)
        {
            return go.GetComponent<T>();
        }
        return null;
    }

    public void RemoveScene(int id)
    {
        GameObject go;
        if (scenes.TryGetValue(id, out go))
        {
            scenes.Remove(id);
            if (go != null)
            {
                Utils.SetActive(go, false);
                Destroy(go);
            }
        }
    }

    /// <summary>提示文字: shown for two seconds.</summary>
    public void AddTips(string text)
    {
        tips.text = text;
        Utils.SetActive(tips.gameObject, true);
        CancelInvoke("RemoveTips");
        Invoke("RemoveTips", 2f);
    }

    void RemoveTips()
    {
        Utils.SetActive(tips.gameObject, false);
    }

    /// <summary>锁屏: blocks the screen for that many seconds.</summary>
    public void AddLockScene(float time)
    {
        Utils.SetActive(lockScene, true);
        CancelInvoke("RemoveLockScene");
        Invoke("RemoveLockScene", time);
    }

    void RemoveLockScene()
    {
        Utils.SetActive(lockScene, false);
    }

    private Dictionary<int, GameObject> highLights = new Dictionary<int, GameObject>();
    private Dictionary<int, float> highLightEnds = new Dictionary<int, float>();

    /// <summary>高亮: marks parent with highlight id (type 1 rect, 2 scaled rect, 3 circle); a time above 0 closes it after that many seconds.</summary>
    public void createHighLight(int id, Transform parent, byte type, byte boundsType, float time)
    {
        closeHightLight(id);
        GameObject go = Utils.getInst(parent.gameObject, (GameObject)Resources.Load("Prefabs/guide/HightLight"));
        go.name = "HightLight " + id;
        highLights[id] = go;
        if (time > 0)
        {
            highLightEnds[id] = Time.time + time;
            Invoke("closeEndedHighLights", time);
        }
    }

    public void closeHightLight(int id)
    {
        GameObject go;
        if (highLights.TryGetValue(id, out go))
        {
            highLights.Remove(id);
            highLightEnds.Remove(id);
            if (go != null)
            {
                Utils.SetActive(go, false);
                Destroy(go);
            }
        }
    }

    void closeEndedHighLights()
    {
        foreach (int id in new List<int>(highLightEnds.Keys))
        {
            if (highLightEnds[id] <= Time.time)
            {
                closeHightLight(id);
            }
        }
    }

    /// <summary>任务指引: opens the screen whose scene id the guide names.</summary>
    public void GetTaskGuide(string uid)
    {
        loadScene(int.Parse(uid));
    }

    /// <summary>充值: opens the pay screen with that pay method chosen.</summary>
    public void Recharge(int index)
    {
        loadScene<PayViewer>(91300).PayIndex = index;
    }

    /// <summary>The open screen of that type, if any.</summary>
    public T getSceneViewer<T>() where T : Component
    {
        foreach (GameObject go in scenes.Values)
        {
            T[] found = go == null ? new T[0] : go.GetComponents<T>();
            if (found.Length > 0)
            {
                return found[0];
            }
        }
        return null;
    }

    /// <summary>Back to the city.</summary>
    public void BackScene()
    {
        loadScene((int)com.think.config.SceneId.CityMap);
    }

    /// <summary>No sound is played here.</summary>
    public void PlaySound(int musicId, bool loop)
    {
    }

    /// <summary>任务指引 from a material: opens the screen that the material's find-map names.</summary>
    public void GetTaskGuide(string uid, bool isGuide)
    {
        GetTaskGuide(uid);
    }
}

using UnityEngine;
using com.think.data.prefab;
using com.think.io;
using com.think.data.cache.general;

/// <summary>
/// 游戏入口 (level 1): reads the word filter and the saved generals, creates the UI root with
/// SceneManager, connects to the server and opens the login panel under LoginParent.
/// </summary>
public class GameStart : MonoBehaviour
{
    void Start()
    {
        TextFilterHelper.ReadTexts();
        GeneralManager.instance.loadLocalData();
        GameObject root = new GameObject("UI Root");
        root.AddComponent<SceneManager>();
        QueueCache.instance.connect();
        GameObject loginParent = new GameObject("LoginParent");
        loginParent.transform.parent = root.transform;
        GameObject login = Utils.getInst(loginParent, PrefabComponentManager.instance.GetPrefabComponent(1023));
        login.GetComponent<LoginManagerScript>().LoginParent = loginParent;
    }
}

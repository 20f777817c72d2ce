using UnityEngine;

/// <summary>The scene switching state that the managers read; SceneManager is the one.</summary>
public class ISceneManager : MonoBehaviour
{
    public static ISceneManager Instance;

    /// <summary>切换场景中</summary>
    public bool IsLoading;
}

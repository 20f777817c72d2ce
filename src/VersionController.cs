using UnityEngine;

public class VersionController
{
    /// <summary>强制更新: the installed client is too old to play.</summary>
    public bool mustUpdateApk;

    public bool isMustUpdateApk()
    {
        return mustUpdateApk;
    }

    public void openVersionDialog()
    {
        SceneManager.Instance.loadScene(50001);
    }

    /// <summary>A text resource by name, or an empty string when there is none.</summary>
    public string loadText(string name)
    {
        TextAsset text = Resources.Load(name) as TextAsset;
        return text != null ? text.text : string.Empty;
    }
}

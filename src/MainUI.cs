using UnityEngine;
using com.think.messages;
using com.think.data.prefab;

/// <summary>The main screen: it shows the activity hint on its activity item.</summary>
public class MainUI : SceneViewer
{
    public const int ACTIVITE_ITEM = 91201;

    private ActiviteItemScript activite;

    /// <summary>An activity hint; the activity item is made for the first one.</summary>
    public SkipHintResponse SkipHint
    {
        set
        {
            if (activite == null)
            {
                activite = Utils.getInst(gameObject, PrefabComponentManager.instance.GetPrefabComponent(ACTIVITE_ITEM)).GetComponent<ActiviteItemScript>();
                activite.Mui = this;
            }
            activite.Response = value;
        }
    }

    /// <summary>Removes the activity item once its time is up.</summary>
    public void OnDelActivite()
    {
        activite.Response = null;
        Utils.SetActive(activite.gameObject, false);
        Destroy(activite.gameObject);
        activite = null;
    }
}

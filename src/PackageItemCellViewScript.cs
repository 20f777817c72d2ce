using UnityEngine;
using com.think.messages;
using com.think.data.prefab;

/// <summary>
/// A cell of the bag or of a general's body: it shows its lock and holds the item view placed in
/// it (dataViewer), made from the item prefab when an item is set.
/// </summary>
public class PackageItemCellViewScript : MonoBehaviour
{
    public UISprite spriteBackground;
    public GameObject objLock;
    public GameObject objLight;

    private bool isLock;
    private PackageItemDataViewScript pidvs;

    public PackageViewScript PackageViewer { get; set; }
    public int Index { get; set; }
    /// <summary>0 the bag, 1 a body cell.</summary>
    public int ItemType { get; set; }

    public bool IsLock
    {
        get { return isLock; }
        set
        {
            isLock = value;
            Utils.SetActive(objLock, isLock);
        }
    }

    public PackageItemDataViewScript dataViewer
    {
        get { return pidvs; }
        set
        {
            if (value == null && pidvs != null)
            {
                Utils.SetActive(pidvs.gameObject, false);
                Destroy(pidvs.gameObject);
            }
            pidvs = value;
        }
    }

    public BagResponse Response
    {
        set
        {
            if (value == null)
            {
                dataViewer = null;
                return;
            }
            if (pidvs == null)
            {
                pidvs = Utils.getInst(gameObject, PrefabComponentManager.instance.GetPrefabComponent(Param.PACKAGE_ITEM_DATA)).GetComponent<PackageItemDataViewScript>();
                pidvs.CellViewer = this;
            }
            pidvs.Response = value;
        }
    }

    void OnActivate(bool isChecked)
    {
        SceneViewer viewer = NGUITools.FindInParents<SceneViewer>(gameObject);
        if (isChecked && viewer != null)
        {
            viewer.SendMessage("OnActivatePackageItem", this, SendMessageOptions.DontRequireReceiver);
        }
    }

    public void SetSpriteName(string spriteName, bool isShow)
    {
        spriteBackground.spriteName = spriteName;
    }

    public void hightLight()
    {
        Utils.SetActive(objLight, true);
    }

    public void OpenLight()
    {
        Utils.SetActive(objLight, true);
    }
}

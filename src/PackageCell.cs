/*
 * Single equipment slot that can hold one NewPackageItem as its dataViewer. While empty, the slot
 * can be checked and clicked. When checked, it sends its Index to MParnt under functionName. A
 * slot of Type 1 also shows sirpteAddTip while empty if the player's bag holds equipment for its
 * Index.
 */
using UnityEngine;
using com.think.data.cache.package;

public class PackageCell : MonoBehaviour
{
    //图标    
    public UISprite sprite;
    //装备选择    
    public UISprite sirpteAddTip;
    /// <summary>
    /// 格子位置
    /// </summary>
    public int Index { get; set; }
    /// <summary>
    /// 类型 (人、背包)
    /// </summary>
    public byte Type { get; set; }
    /// <summary>
    /// 父类
    /// </summary>
    public GameObject MParnt { get; set; }

    private string functionName = "OnActivatePackageCell";
    public string FunctionName
    {
        get { return functionName; }
        set { functionName = value; }
    }

    public void SetSpriteName(string spriteName)
    {
        if (sprite != null)
        {
            sprite.spriteName = spriteName;
        }
    }

    /// <summary>
    /// Unchecks the slot and enables the checkbox and collider only when isActive is true. The add
    /// tip is recomputed only when a Type 1 slot becomes usable.
    /// </summary>
    private void SetActive(bool isActive)
    {
        UICheckbox box = base.gameObject.GetComponent<UICheckbox>();
        box.isChecked = false;
        box.enabled = isActive;

        BoxCollider bc = base.gameObject.GetComponent<BoxCollider>();
        bc.enabled = isActive;

        if (isActive && this.Type == 1 && PackageManager.instance.piPack != null)
        {
            //设置装备可替换显示
            bool isAddTip = false;
            for (int i = 0; i < PackageManager.instance.piPack.Bags.Count; i++)
            {
                if (PackageManager.instance.piPack.Bags[i].Response.Type == (byte)com.think.messages.PackageitemType.PIT_EQUIP
                    && PackageManager.instance.piPack.Bags[i].Response.ItemDetail.BodyPart == Index)
                {
                    isAddTip = true;
                    break;
                }
            }
            //替换可装备装备
            Utils.SetActive(sirpteAddTip.gameObject, isAddTip);
        }
    }

    NewPackageItem itemView;
    /// <summary>
    /// 装备选择视图
    /// </summary>
    public NewPackageItem dataViewer
    {
        // Null destroys the current item object. Any other value is stored as given. Either way,
        // the slot becomes clickable only while it holds nothing.
        set
        {
            if (value == null && itemView != null)
            {
                Utils.SetActive(itemView.gameObject, false);
                DestroyObject(itemView.gameObject);
                itemView = null;
            }
            else
            {
                itemView = value;
            }

            SetActive(itemView == null);
        }
        get { return itemView; }
    }

    void OnActivate(bool isChecked)
    {
        //如果装备长出来 则禁止代理操作
        if (isChecked && dataViewer == null && MParnt != null)
        {
            MParnt.SendMessage(functionName, Index,
                SendMessageOptions.DontRequireReceiver);
        }
    }
}

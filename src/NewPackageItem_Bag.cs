/*
 * Item slot for the bag, drawn from a BagResponse, with a separate locked look for slots not yet
 * unlocked. Assigning Response fills or empties the labels and icon through SetActivate and
 * IsLock. OnSelection turns a tap into one of two actions. A filled slot sends its data to MParnt
 * through SendMessage. An empty, locked slot sends an unlock request for BagIndex.
 */
using System;
using UnityEngine;
using com.think.messages;
using com.think.data.cache.package;
/// <summary>
/// 新背包系统
/// </summary>
public class NewPackageItem_Bag : DraggableItem
{
    /// <summary> 名字 </summary>
    public UILabel labelName;
    /// <summary> 等级 </summary>
    public UILabel labelLv;
    /// <summary> 强化等级 </summary>
    public UILabel labelIntensifyLevel;
    /// <summary> 背景框 </summary>
    public UISprite spriteIcon;
    /// <summary> 锁定 </summary>
    public UILabel labelLock;
    public UISprite spriteLock;

    /// <summary>
    /// 格子位置
    /// </summary>
    public short BagIndex { get; set; }

    /// <summary>
    /// Method name that OnSelection sends to MParnt; PackageEquipmentViewer has a matching
    /// OperationItem(BagResponse).
    /// </summary>
    private string functionName = "OperationItem";
    /// <summary>
    /// 回调函数
    /// </summary>
    public string FunctionName
    {
        get { return functionName; }
        set { functionName = value; }
    }

    public GameObject MParnt { get; set; }

    /// <summary>
    /// Sprite name the icon falls back to when the slot has no item.
    /// </summary>
    private string icon_background = "background";
    /// <summary>
    /// 数据
    /// </summary>
    private BagResponse response;
    /// <summary>
    /// A non-null value shows the labels and forces the unlocked look. Null hides the labels and
    /// resets the icon to the background, but leaves IsLock as it was.
    /// </summary>
    public BagResponse Response
    {
        get { return response; }
        set
        {
            response = value;
            SetActivate(response != null);
            if (response != null)
            {
                // Has to run after SetActivate: the unlocked branch of IsLock turns the icon on
                // again.
                IsLock = false;//未解锁底框是另外一种
                labelName.text = response.ItemDetail.GoodsName;
                labelName.color = Color_.GetTraitColor(response.ItemDetail.Trait);
                // str_lv and key are passed to Utils.replace with the required level as text, for
                // example "30" for RequiredLevel 30.
                labelLv.text = Utils.replace(str_lv, key, Convert.ToString(response.ItemDetail.RequiredLevel));

                if (response.Type == (byte)PackageitemType.PIT_EQUIP)
                {
                    labelIntensifyLevel.text = response.ItemDetail.IntensifyLvl;
                }
                else
                {
                    // Anything that is not equipment shows its stack count instead, so Nums 5
                    // shows as "X5".
                    labelIntensifyLevel.text = "X" + response.Nums;
                }

                spriteIcon.spriteName = Convert.ToString(response.ItemDetail.IconID);
            }
        }
    }

    private string str_lv = "[a97d44]等级[-]  &";
    private string key = "&";
    /// <summary>
    /// Starts true, so a slot shows the locked look until it is given an item or IsLock is cleared.
    /// </summary>
    private bool isLock = true;

    public bool IsLock
    {
        get { return isLock; }
        set
        {
            isLock = value;
            if (isLock)
            {
                Utils.SetActive(spriteIcon.gameObject, false);
                Utils.SetActive(spriteLock.gameObject, true);
                Utils.SetActive(labelLock.gameObject, true);
            }
            else
            {
                Utils.SetActive(spriteIcon.gameObject, true);
                Utils.SetActive(spriteLock.gameObject, false);
                Utils.SetActive(labelLock.gameObject, false);
                // An unlocked slot with no item still needs a picture, so it gets the background
                // sprite.
                if (response == null)
                {
                    spriteIcon.spriteName = icon_background;
                }
            }
        }
    }

    /// <summary>
    /// Toggles the three labels together. It also copies the flag into SkipDragSelf, which is true
    /// only while the slot holds an item.
    /// </summary>
    private void SetActivate(bool isActivate)
    {
        Utils.SetActive(labelName.gameObject, isActivate);
        Utils.SetActive(labelLv.gameObject, isActivate);
        Utils.SetActive(labelIntensifyLevel.gameObject, isActivate);
        if (!isActivate)
        {
            spriteIcon.spriteName = icon_background;
        }
        SkipDragSelf = isActivate;
    }

    void OnSelection()
    {
        if (MParnt != null)
        {
            if (response != null)
            {
                // DontRequireReceiver keeps SendMessage from logging an error when MParnt has no
                // method named functionName.
                MParnt.SendMessage(functionName, response,
                    SendMessageOptions.DontRequireReceiver);
            }
            else
            {
                // Only a locked empty slot reacts. An unlocked empty slot does nothing when
                // selected.
                if (IsLock)
                {
                    //tip:客户端请求-解锁装备格子
                    RequestFactory.GetPackageOperation((byte)PackageOperation.UnlockPos, 0, 0, BagIndex);
                }
            }
        }
    }
}

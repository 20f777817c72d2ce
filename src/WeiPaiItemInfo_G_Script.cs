/*
 * Shows an ordnance's name, level and icon without any drag or drop handling. Setting Response
 * redraws the view, and a press passes the response to parentViewer as OnPressWeiPaiItem. The
 * level is shown with a "Lv." prefix rather than the suffix used by the draggable view.
 */
using System;
using com.think.messages;
using UnityEngine;

public class WeiPaiItemInfo_G_Script : MonoBehaviour
{
    public GameObject parentViewer;
    public UILabel labelName;
    public UILabel labelLv;
    public UISprite spriteIcon;
    WeiPaiItemCellScript cellview;
    OrdnanceBagResponse response;

    /// <summary>
    /// 格子
    /// </summary>
    public WeiPaiItemCellScript CellViewer
    {
        get { return cellview; }
        set { cellview = value; }
    }

    public OrdnanceBagResponse Response
    {
        get { return response; }
        set
        {
            response = value;
            Init();
        }
    }
    void OnPressWeiPaiItem()
    {
        // A press on an empty slot sends nothing. parentViewer must be assigned before an item
        // with a response is pressed.
        if (response != null)
            parentViewer.SendMessage("OnPressWeiPaiItem", response, SendMessageOptions.DontRequireReceiver);
    }

    /// <summary>
    /// Same display rules as the draggable view: a null response hides the name, level and icon,
    /// and the level is hidden for container type 1.
    /// </summary>
    private void Init()
    {
        bool isActive = (response != null);
        NGUITools.SetActive(labelName.gameObject, isActive);
        NGUITools.SetActive(spriteIcon.gameObject, isActive);
        NGUITools.SetActive(labelLv.gameObject, isActive);
        if (isActive)
        {
            labelName.text = response.OrdnanceDetail.Name;
            Utils.SetActive(labelLv.gameObject, response.ContainerType != 1);
            labelLv.text = "Lv." + response.OrdnanceDetail.Level;
            Color color = Color_.GetTraitColor(response.OrdnanceDetail.Trait);
            labelName.color = labelLv.color = color;
            spriteIcon.spriteName = Convert.ToString(response.OrdnanceDetail.IconId);
        }
    }


}

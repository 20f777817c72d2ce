/*
 * Shows one ordnance item in a grid cell and handles dropping one item onto another, which
 * consumes one item into the other. The owning package view fills it through the Response setter
 * and links it to its cell through CellViewer. A drop runs the exclusive-ordnance checks, chooses
 * which item survives, fills the confirmation text and stores the request arguments in the save
 * fields. It then opens a dialog whose buttons call SendRequest or OnCanelHeCheng by name on this
 * GameObject. The isDop flag keeps the press that ends a drop from also opening the detail view.
 */
using com.think.manager.dialog;
using com.think.messages;
using System;
using UnityEngine;

public class WeiPaiItemInfoScript : DraggableItem, IDroppable
{
    public GameObject parentViewer;
    public UILabel labelName;
    public UILabel labelLv;
    public UISprite spriteIcon;

    WeiPaiItemCellScript cellview;
    /// <summary>
    /// Set by OnDrop. It is cleared by the next press, by SendRequest and by the cancel path.
    /// </summary>
    private bool isDop = false;
    OrdnanceBagResponse response;
    /// <summary>
    /// saveId through saveGeneralId are filled at the end of OnDrop and read by SendRequest after
    /// the dialog confirms.
    /// </summary>
    int saveId;
    int saveIndex;
    int saveType;
    int saveGeneralId;
    /// <summary>
    /// The item being consumed or moved, which SendRequest destroys and OnCanelHeCheng restores.
    /// </summary>
    WeiPaiItemInfoScript delItem;

    /// <summary>
    /// Confirmation template: CN marks the surviving item, TN the consumed item and EN the
    /// experience gained.
    /// </summary>
    string tip = "[[&[-]] 将吞噬[[$[-]],获得@经验";
    string CN = "&";
    string TN = "$";
    string EN = "@";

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

    public bool IsFindType(OrdnanceBagResponse response)
    {
        // True when both items have an attribute map and share at least one key. It returns false
        // when this item has no response.
        if (this.response != null && this.response.OrdnanceDetail.AttributeMap != null && response.OrdnanceDetail.AttributeMap != null)
        {
            foreach (var k in this.response.OrdnanceDetail.AttributeMap.Keys)
            {
                foreach (var k2 in response.OrdnanceDetail.AttributeMap.Keys)
                {
                    if (k == k2)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    void OnPressWeiPaiItem()
    {
        if (response != null && !isDop)
        {
            // A press that ends a drop only resets the flag, so the detail view is not opened.
            parentViewer.SendMessage("OnPressWeiPaiItem", response, SendMessageOptions.DontRequireReceiver);
        }
        isDop = false;
    }

    void OnDragEnd()
    {
    }
    private void SendRequest()
    {
        isDop = false;
        // Operation 2 moves the dragged instance (saveId) to this item's index and container,
        // using the values stored by OnDrop.
        RequestFactory.SendPlayerOrdnanceRequest(2, 0, saveId, (byte)saveIndex, 0, false, (byte)saveType, saveGeneralId);
        // The cell's collider is turned back on first, so the cell emptied by the destroyed item
        // can take drops again.
        if (delItem.CellViewer)
        {
            BoxCollider boxlider = delItem.CellViewer.GetComponent<BoxCollider>();
            if (boxlider)
            {
                boxlider.enabled = true;
            }
        }
        Destroy(delItem.gameObject);
    }

    private void OnCanelHeCheng()
    {
        isDop = false;
        // OnDrop hid the dragged item before opening the dialog. Cancelling shows it again and
        // snaps it back to its cell.
        Utils.SetActive(delItem.gameObject, true);
        delItem.backToCell();
    }

    public void backToCell()
    {
        if (cellview != null)
        {
            // Reparenting to the cell and resetting position and scale returns a dragged item to
            // where it belongs. With no cell set, it stays where it was dropped.
            this.transform.parent = cellview.transform;
            this.transform.localPosition = Vector3.zero;
            this.transform.localScale = Vector3.one;
        }
    }
    /// <summary>
    /// A null response hides the name, level and icon. The level is hidden for container type 1.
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
            // The level label is filled even when it is hidden for container type 1.
            labelLv.text = response.OrdnanceDetail.Level + "级";
            Color color = Color_.GetTraitColor(response.OrdnanceDetail.Trait);
            labelName.color = labelLv.color = color;
            // The sprite name is the icon id written as a string.
            spriteIcon.spriteName = Convert.ToString(response.OrdnanceDetail.IconId);
        }
    }

    private void callAddOrandnce()
    {
        if (parentViewer != null)
        {
            parentViewer.SendMessage("callAddOrandnce", SendMessageOptions.DontRequireReceiver);
        }
    }

    protected override void Drop()
    {
        Logger.Info("WeiPaiItemInfoScript::::::Drop" + UICamera.lastHit.collider + " / " + Time.time);
        Collider col = UICamera.lastHit.collider;
        // Both lookups are only logged. The item always returns to its own cell, and the
        // IDroppable target does any real handling.
        WeiPaiItemCellScript wcis = col == null ? null : col.GetComponent<WeiPaiItemCellScript>();
        WeiPaiItemInfoScript wpiis = col == null ? null : col.GetComponent<WeiPaiItemInfoScript>();
        Logger.Log("pids=" + wpiis + " / picvs=" + wcis + " / " + Time.time);
        backToCell();
    }

    public void OnDrop(GameObject go)
    {

        Logger.Info("WeiPaiItemInfoScript::::::OnDrop" + Time.time);
        // Marks that a drop happened, so the press that follows is ignored.
        isDop = true;
        WeiPaiItemInfoScript drag = go.GetComponent<WeiPaiItemInfoScript>();
        if (drag)
        {
            //吞噬物品是专属兵法  不是同一专属兵法都不能吞噬
            if ((drag.Response.OrdnanceDetail.__isset.exclusive_general && !response.OrdnanceDetail.__isset.exclusive_general) || (!drag.Response.OrdnanceDetail.__isset.exclusive_general && response.OrdnanceDetail.__isset.exclusive_general))
            {
                SceneManager.Instance.AddTips("专属兵法只能吞噬专属兵法");
                delItem = drag;
                OnCanelHeCheng();
                return;
            }
            else if (drag.Response.__isset.ordnanceDetail && drag.Response.OrdnanceDetail.__isset.exclusive_general)
            {
                if (response.OrdnanceDetail.__isset.exclusive_general)
                {
                    if (response.ContainerType == (int)CONTAINER_TYPE.GENERAL)
                    {

                        // Equipping an exclusive item onto a general's exclusive item needs the
                        // dragged item to be unowned (GeneralId 0) and to list this general. If
                        // so, it is sent to index 8 of that general's container. Otherwise it is
                        // put back.
                        if (drag.Response.GeneralId == 0 && drag.Response.OrdnanceDetail.Exclusive_general.Count > 0)
                        {
                            if (!drag.Response.OrdnanceDetail.Exclusive_general.Contains(response.GeneralId))
                            {
                                SceneManager.Instance.AddTips("此专属兵法不适合该武将");
                                delItem = drag;

                                OnCanelHeCheng();
                            }
                            else
                            {
                                RequestFactory.SendPlayerOrdnanceRequest(2, 0, drag.Response.InstanceId, 8, 0, false, (int)CONTAINER_TYPE.GENERAL, response.GeneralId);
                            }
                        }
                        else
                        {
                            delItem = drag;
                            OnCanelHeCheng();
                        }
                        return;
                    }

                }
                else
                {
                    SceneManager.Instance.AddTips("专属兵法只能吞噬专属兵法");
                    delItem = drag;

                    OnCanelHeCheng();

                    return;
                }
            }
            else if (response.__isset.ordnanceDetail && response.OrdnanceDetail.__isset.exclusive_general)
            {
                if (drag.response.ContainerType == (int)CONTAINER_TYPE.GENERAL || (drag.response.ContainerType == (int)CONTAINER_TYPE.BAG && response.ContainerType== (byte)CONTAINER_TYPE.GENERAL))
                {
                    delItem = drag;
                    OnCanelHeCheng();
                    return;
                }
            }


            WeiPaiItemInfoScript src = null;
            // Chooses the survivor (src) and the consumed item (delItem). Example: this trait 5
            // and drag trait 3 gives src = this. This trait 3 and drag trait 5 falls to the last
            // else, so src = drag. A trait-7 drag loses to any non-7 target.
            if (response.OrdnanceDetail.Trait != 7 && (response.OrdnanceDetail.Trait > drag.response.OrdnanceDetail.Trait || drag.response.OrdnanceDetail.Trait == 7))
            {
                src = this;
                delItem = drag;
            }
            else if (response.OrdnanceDetail.Trait == drag.response.OrdnanceDetail.Trait)
            {
                    // When traits are equal, two trait-7 items are refused. Otherwise more
                    // attribute keys wins, then the higher level with the dragged item winning
                    // ties. Example: equal key counts with drag level 4 and this level 4 gives src
                    // = drag.
                    if (response.OrdnanceDetail.Trait == 7)
                    {
                        SceneManager.Instance.AddTips(response.OrdnanceDetail.Name + "不能合成");
                        drag.Back();
                        return;
                    }
                    else if (drag.response.OrdnanceDetail.AttributeMap.Keys.Count > response.OrdnanceDetail.AttributeMap.Count)
                    {
                        src = drag;
                        delItem = this;
                    }
                    else if (drag.response.OrdnanceDetail.Level >= response.OrdnanceDetail.Level && drag.response.OrdnanceDetail.AttributeMap.Keys.Count == response.OrdnanceDetail.AttributeMap.Count)
                    {
                        src = drag;
                        delItem = this;
                    }
                    else
                    {
                        src = this;
                        delItem = drag;
                    }
            }  
            else
            {
                src = drag;
                delItem = this;
            }

            string[] markers = new string[3] { CN, TN, EN };
            // Each marker becomes a color string from ColorToStringBy16, then "]", then the name.
            // The experience text is Exp plus Initial_exp, for example 30 + 20 gives "50".
            string[] replacements = new string[3] { Utils.ColorToStringBy16(Color_.GetTraitColor(src.response.OrdnanceDetail.Trait)) + "]" + src.response.OrdnanceDetail.Name,
                Utils.ColorToStringBy16(Color_.GetTraitColor(delItem.response.OrdnanceDetail.Trait)) + "]" + delItem.response.OrdnanceDetail.Name, Convert.ToString(delItem.response.Exp + delItem.response.OrdnanceDetail.Initial_exp) };


            string content = Utils.replace(tip, markers, replacements);


            // When the dragged item survives and replaces an item on a general, the general's body
            // is checked for another non-exclusive item with a shared attribute key. A match that
            // is the replaced item itself is ignored.
            if (src.Response.InstanceId == drag.Response.InstanceId && delItem.Response.ContainerType == (int)CONTAINER_TYPE.GENERAL)
            {
                OrdnanceBagResponse sameType = CellViewer.ParentViewer.IsFindType(src.Response, delItem.Response);
                if (sameType != null && sameType.InstanceId != delItem.response.InstanceId)
                {
                    SceneManager.Instance.AddTips("已经装备同类型兵法");
                    drag.Back();
                    return;
                }
            }
            // An Upgrade_exp of 0 is treated as the level cap, so the survivor cannot absorb more.
            if (src.Response.OrdnanceDetail.Upgrade_exp == 0)
            {
                SceneManager.Instance.AddTips("等级已达上限");
                src.Back();
                return;
            }
            // Both branches end with delItem as the dragged item and saveIndex as this item's
            // index. The request therefore always sends the dragged instance into this item's
            // slot.
            if (delItem.Response.InstanceId == drag.Response.InstanceId)
            {
                saveIndex = src.Response.Index;
            }
            else
            {
                saveIndex = delItem.response.Index;
                delItem = src;
            }
            saveId = drag.Response.InstanceId;
            saveType = Response.ContainerType;
            saveGeneralId = Response.GeneralId;
            // The dragged item is hidden while the dialog is open. SendRequest destroys it and
            // OnCanelHeCheng shows it again.
            Utils.SetActive(delItem.gameObject, false);
            DialogManager.instance.OpenDialog(content, gameObject, "SendRequest", "OnCanelHeCheng");
        }
    }
}

/*
 * Shows one DialogItem at a time. OpenDialog fills and shows the label and schedules EndPlay five
 * seconds later. EndPlay hides the label, clears the item and asks DialogManager to pop the next
 * notice.
 */
using UnityEngine;
using com.think.automatic;
using com.think.manager.dialog;

/// <summary>系统提示/走马灯: plays one notice for five seconds, then asks DialogManager for the next.</summary>
public class NoticeView : MonoBehaviour
{
    public UILabel labelContent;

    private DialogItem item;

    /// <summary>
    /// True exactly while an item is held; EndPlay clears it.
    /// </summary>
    public bool IsPlay
    {
        get { return item != null; }
    }

    public bool IsFindDialogItemByType(DialogType dialogType)
    {
        return item != null && item.dialogType == dialogType;
    }

    public void OpenDialog(DialogItem item)
    {
        this.item = item;
        labelContent.text = item.content;
        Utils.SetActive(labelContent.gameObject, true);
        Invoke("EndPlay", 5f);
    }

    void EndPlay()
    {
        item = null;
        Utils.SetActive(labelContent.gameObject, false);
        DialogManager.instance.popNotice();
    }
}

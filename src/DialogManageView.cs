using UnityEngine;
using com.think.automatic;
using com.think.manager.dialog;

/// <summary>
/// 对话框 (scene 50002): shows one dialog; its buttons call the dialog's receiver back, close it
/// and let DialogManager show the next one.
/// </summary>
public class DialogManageView : SceneViewer
{
    public UILabel labelContent;
    public GameObject buttonCancel;

    private DialogItem item;

    public void OpenDialog(DialogItem item)
    {
        this.item = item;
        labelContent.text = item.content;
        Utils.SetActive(buttonCancel, !item.isNoCancel);
        if (item.dialogType == DialogType.Message && item.isAutoClose)
        {
            Invoke("Close", 2f);
        }
    }

    void OnApply()
    {
        Callback(item.applyFunctionName);
    }

    void OnCancel()
    {
        Callback(item.cancelFunctionName);
    }

    void Callback(string functionName)
    {
        if (item.eventReceiver != null && !string.IsNullOrEmpty(functionName))
        {
            item.eventReceiver.SendMessage(functionName, item.eventValue, SendMessageOptions.DontRequireReceiver);
        }
        Close();
    }

    void Close()
    {
        SceneManager.RemoveScene(SceneId);
        DialogManager.instance.pop();
    }
}

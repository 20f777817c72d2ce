using UnityEngine;

/// <summary>
/// A button: a tap sends functionName with keyEvent to receiver; setState shows it normal or gray,
/// setEnable lets it be tapped or not.
/// </summary>
public class UIButtonEventScript : MonoBehaviour
{
    public GameObject receiver;
    public string functionName = "OnFunction";
    public int keyEvent;
    public UILabel labelButtonName;
    public UISprite background;
    public bool isEnable = true;

    public void setState(bool state)
    {
        if (background != null)
        {
            background.color = state ? Color.white : Color.gray;
        }
    }

    public void setEnable(bool enable)
    {
        isEnable = enable;
        BoxCollider box = GetComponent<BoxCollider>();
        if (box != null)
        {
            box.enabled = enable;
        }
    }

    void OnClick()
    {
        if (isEnable && Notify != null)
        {
            Notify.CallbackNotify();
        }
        if (isEnable && receiver != null && !string.IsNullOrEmpty(functionName))
        {
            receiver.SendMessage(functionName, keyEvent, SendMessageOptions.DontRequireReceiver);
        }
    }

    /// <summary>The guide node told of each tap.</summary>
    public com.think.manager.clientevent.iGuideNotify Notify;
}

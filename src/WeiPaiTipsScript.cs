/*
 * Shows a message with up to two buttons. Each button reports its event id to a parent object as
 * OnEventBack and then closes the screen. SetView must run first, because it sets the text, the
 * event ids, the target object and which buttons appear.
 */
using UnityEngine;
public class WeiPaiTipsScript : SceneViewer
{
    public UILabel labelInfo;
    GameObject eventParent;
    public GameObject buttonLeft;
    public GameObject buttonRight;
    string functionName_Ok;
    string functionName_left;
    int eventLeft;
    int eventRight;

    public void SetView(string info, int eventLeft, int eventRight, GameObject eventParent)
    {
        labelInfo.text = info;
        this.eventRight = eventRight;
        this.eventLeft = eventLeft;
        this.eventParent = eventParent;
        // A button is shown only when its event is not Event_NONE.
        NGUITools.SetActive(buttonLeft, eventLeft != GameEvent.Event_NONE);
        NGUITools.SetActive(buttonRight, eventRight != GameEvent.Event_NONE);
    }

    void OnOk()
    {

        // The left event goes to OnEventBack. The message is dropped when no receiver handles it.
        eventParent.SendMessage("OnEventBack", eventLeft, SendMessageOptions.DontRequireReceiver);
        OnBack();
    }
    void OnCancel()
    {
        eventParent.SendMessage("OnEventBack", eventRight, SendMessageOptions.DontRequireReceiver);
        OnBack();
    }
}

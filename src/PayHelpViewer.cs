/*
 * Help page for one payment method, showing its name and help text from PayMethod.
 */
using UnityEngine;

public class PayHelpViewer : SceneViewer
{
    public UILabel labelHelp;

    public UILabel labelTitle;

    PayViewer.PayMethod mPayMethod;
    public PayViewer.PayMethod PayMethod
    {
        set {
            mPayMethod = value;
            Init();
        }
    }

    void Init()
    {
        labelTitle.text = mPayMethod.Name;
        labelHelp.text = mPayMethod.Help;
        // Adds a collider sized to the help label so that label can receive input.
        NGUITools.AddWidgetCollider(labelHelp.gameObject);
    }

}

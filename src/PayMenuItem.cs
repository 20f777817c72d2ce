/*
 * Payment method button that shows the method's name and, when checked, passes the method to
 * ParentViewer.
 */
using UnityEngine;

public class PayMenuItem : MonoBehaviour
{
    public UILabel labelName;
    public PayViewer ParentViewer { get; set; }
    private PayViewer.PayMethod mPayMethod;
    public PayViewer.PayMethod PayMethod
    {
        set {
            mPayMethod = value;
            Init();
        }
    }

    void Init()
    {
        labelName.text = mPayMethod.Name;               
    }

    void OnActivate(bool isChecked)
    {
        if (isChecked)
        {
            ParentViewer.OnSelectionPayMethod(mPayMethod);
        }
    }
}

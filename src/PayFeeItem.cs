/*
 * Price button in a payment screen; when it is checked, it passes its fee to ParentViewer.
 */
using UnityEngine;

public class PayFeeItem : MonoBehaviour
{
    public UILabel labelPrice;
    public PayViewer ParentViewer { get; set; }
    private PayViewer.PayFee mPayFee;
    public PayViewer.PayFee PayFee
    {
        set
        {
            mPayFee = value;
            Init();
        }
    }

    void Init()
    {
        // Price with the yuan suffix appended, so 30 shows as "30元".
        labelPrice.text = mPayFee.Price + "元";               
    }

    void OnActivate(bool isChecked)
    {
        if (isChecked)
        {
            // ParentViewer has to be assigned before the button can be checked.
            ParentViewer.OnSelectionPayFee(mPayFee);
        }
    }
}

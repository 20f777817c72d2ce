using UnityEngine;

/// <summary>用户协议: accept or cancel closes it and calls back.</summary>
public class AgreementCustom : MonoBehaviour
{
    public System.Action OnApplyAction;
    public System.Action OnCanelAction;

    void OnApply()
    {
        gameObject.SetActive(false);
        OnApplyAction();
    }

    void OnCanel()
    {
        gameObject.SetActive(false);
        OnCanelAction();
    }
}

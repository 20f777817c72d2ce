/*
 * Registration screen. When GameInfo requires agreement and an agreement view is assigned,
 * registering first shows that view and hides the form. Apply restores the form and registers;
 * cancel only restores the form. Otherwise it registers directly, unless a mandatory update is
 * pending.
 */
using UnityEngine;
public class RegristrationScript : LoginManagerScript
{
    public AgreementCustom AgreementCustomObj;
    public GameObject RegistrationPanel;
    public UIInput inputUserName;
    public UIInput inputPassWord;

    public void OnRegistration()
    {
        if (GameInfo.instance.IsAgreement && AgreementCustomObj != null)
        {
            AgreementCustomObj.gameObject.SetActive(true);
            AgreementCustomObj.OnApplyAction = OnApply;
            AgreementCustomObj.OnCanelAction = OnCanel;
            RegistrationPanel.SetActive(false);
        }
        else
        {
            OnRegistrationUser();
        }
    }

    public void OnApply()
    {
        RegistrationPanel.SetActive(true);
        OnRegistrationUser();
    }

    public void OnCanel()
    {
        RegistrationPanel.SetActive(true);
    }

    public void OnRegistrationUser()
    {
        if (SceneManager.Instance.versionController.isMustUpdateApk())
        {
            SceneManager.Instance.versionController.openVersionDialog();
            return;
        }

        // Operation 1 sends the user name, the password and "0".
        RequestFactory.GetLoginRequest(1, inputUserName.text, inputPassWord.text, "0", 0, null);
    }

    void OnBackView()
    {
        LoadNextView(1023);
        Back();
    }
}

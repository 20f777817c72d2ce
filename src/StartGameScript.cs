/*
 * Login screen. What it does depends on GameInfo.LoginType. Default login prefills, and on login
 * saves, the user name and password in PlayerPrefs, then sends login request 0. The SDK types lock
 * the scene for 5 seconds and call AndroidGameSdk.login. GameCache.hasOldAccount is set on each
 * path. Navigation buttons swap this screen for another login prefab.
 */
using UnityEngine;
public class StartGameScript : LoginManagerScript
{
    public UIInput inputUserName;
    public UIInput inputPassWord;
    public GameObject RegistrationObj;

    void Start()
    {
        GetUser();
    }

    void GetUser()
    {
        // When the publisher id is "211", the registration button is hidden.
        if (GameInfo.instance.Publisher == "211") 
        {
            RegistrationObj.SetActive(false);
        }
        switch (GameInfo.instance.LoginType)
        {
            case (int)LoginType.Default:
                string username = PlayerPrefs.GetString(GameCache.USER_NAME_KEY, string.Empty);
                if (!string.IsNullOrEmpty(username))
                {
                    inputUserName.text = username;
                }

                string password = PlayerPrefs.GetString(GameCache.PASS_WORD_KEY, string.Empty);
                if (!string.IsNullOrEmpty(password))
                {
                    inputPassWord.text = password;
                }
                // Counts as an old account only when both a user name and a password were stored.
                GameCache.hasOldAccount = !string.IsNullOrEmpty(username) && !string.IsNullOrEmpty(password);
				break;
            case (int)LoginType.Lorranor:
                GameCache.hasOldAccount = true;
                // Locks input for 5 seconds while the SDK login runs.
                SceneManager.Instance.AddLockScene(5f);
                AndroidGameSdk.login();
                break;

            case (int)LoginType.Another:
                GameCache.hasOldAccount = true;

                break;
        }
    }

    void OnReset()
    {
        GetUser();
    }

    void OnLogin()
    {
        Debug.Log("-->OnLogin");
        if (SceneManager.Instance.versionController.isMustUpdateApk())
        {
            SceneManager.Instance.versionController.openVersionDialog();
            return;
        }

        if (GameInfo.instance.LoginType == (int)LoginType.Default)
        {
            // Credentials are saved before the request is sent, so they persist even if the login
            // fails.
            PlayerPrefs.SetString(GameCache.USER_NAME_KEY, inputUserName.text);
            PlayerPrefs.SetString(GameCache.PASS_WORD_KEY, inputPassWord.text);
            PlayerPrefs.Save();
            RequestFactory.GetLoginRequest(0, inputUserName.text, inputPassWord.text, "0", 0, null);
        }
        else
        {
            SceneManager.Instance.AddLockScene(5f);
            //做SDK登录操作
            AndroidGameSdk.login();
        }
    }
    
    void OnToLogin(int keyEvent) 
    {
        GameCache.hasOldAccount = true;
        SceneManager.Instance.AddLockScene(5f);
        // The pressed button's keyEvent is passed through to the SDK login.
        AndroidGameSdk.login(keyEvent);
    }

    void OnToRegristration()
    {
        LoadNextView(1025);
        Back();
    }

    void OnToModifyPassword()
    {
        LoadNextView(1024);
        Back();
    }

    void OnBackView()
    {
        LoadNextView(1023);
        Back();
    }

    void OnActiveEMail()
    {
        // Opens the email scene with isFindPassName set.
        SceneManager.Instance.loadScene<ActiveEMailViewer>(60624).isFindPassName = true;
    }

    public void OnRegistration()
    {
        OnRegistrationUser();
    }

    public void OnRegistrationUser()
    {
        if (SceneManager.Instance.versionController.isMustUpdateApk())
        {
            SceneManager.Instance.versionController.openVersionDialog();
            return;
        }

        // Same registration request as RegristrationScript, sent with this screen's inputs and no
        // agreement step.
        RequestFactory.GetLoginRequest(1, inputUserName.text, inputPassWord.text, "0", 0, null);
    }
}

/*
 * Password-change screen; it prefills the stored user name and sends both password fields.
 */
using UnityEngine;

public class ModifyPasswordScript : LoginManagerScript
{
    public UIInput inputUserName;
    public UIInput inputPassWord1;
    public UIInput inputPassWord2;

    void Start()
    {
        string username = PlayerPrefs.GetString(GameCache.USER_NAME_KEY, string.Empty);
        if (!string.IsNullOrEmpty(username))
        {
            inputUserName.text = username;
        }
    }

    void OnModifyPassword()
    {
        // Operation 2 carries the user name and both password inputs.
        RequestFactory.GetLoginRequest(2, inputUserName.text, inputPassWord1.text, inputPassWord2.text, 0, null);
    }

    void OnBackView()
    {
        // Opens prefab 1023 under the shared parent, then destroys this screen.
        LoadNextView(1023);
        Back();
    }
}

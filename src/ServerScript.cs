/*
 * Shows the selected server and enters it. Setting SResponse also copies it into GameCache and
 * colours the name by server state. Entering requires State above zero. With an existing role it
 * sends a server request, otherwise it opens scene 50113. OnSendServer logs in again with the
 * credentials stored in PlayerPrefs.
 */
using UnityEngine;
using com.think.messages;

public class ServerScript : LoginManagerScript
{
    public UILabel serverName;
    private ServerResponse sResponse;

    public ServerResponse SResponse
    {
        get { return sResponse; }
        set
        {
            sResponse = value;
            GameCache.sResponse = value;
            serverName.text = sResponse.Server_name;
            serverName.color = Color_.GetServerState(sResponse.State);
        }
    }

    void OnToServerList()
    {
        SceneManager.Instance.loadScene(60030);
    }

    void OnToGame()
    {
        if (SceneManager.Instance.versionController.isMustUpdateApk())
        {
            SceneManager.Instance.versionController.openVersionDialog();
            return;
        }

        // A State of 0 or below is treated as closed, and the player is told to pick another
        // server.
        if (sResponse != null && sResponse.State > 0)
        {
            if (sResponse.IsHasRole)
            {
                GameCache.sResponse = SResponse;
                RequestFactory.GetServerRequest(1, sResponse.Server_id, "0", 0, 0);
            }
            else
            {
                SceneManager.Instance.loadScene(50113);
            }
            // Cancels any pending Invoke of OnSendServer on this component once entry has started.
            this.CancelInvoke("OnSendServer");
        }
        else
        {
            SceneManager.Instance.AddTips("当前服务器已关闭，你可以点击左下角按钮选择其他服务器");
        }
    }

    void OnSendServer()
    {
        string username = PlayerPrefs.GetString(GameCache.USER_NAME_KEY, string.Empty);
        string password = PlayerPrefs.GetString(GameCache.PASS_WORD_KEY, string.Empty);
        // Both stored values must be non-empty; otherwise a tip is shown and no request is sent.
        if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
        {
            SceneManager.Instance.AddTips("用户名或密码不能为空!");
            return;
        }
        RequestFactory.GetLoginRequest(0, username, password, "0", 0, null);
    }

}

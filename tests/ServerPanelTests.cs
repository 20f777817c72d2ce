/*
 * Tests the server panel filled by a 201 ServerResponse. Entering the game sends ServerRequest
 * Operation=1 when the server is open and a role exists. Without a role it opens role creation,
 * and for a closed server it shows a tip and sends nothing. The panel's other buttons open the
 * server list or show a tip when no account is entered.
 */
using UnityEngine;
using Xunit;

public class ServerPanelTests : GameTest
{
    ServerScript Reply(string json)
    {
        Run("reply 201 ServerResponse " + json);
        return SceneManager.Instance.getSceneViewer<ServerScript>(1026);
    }

    /// <summary>
    /// Null when no Tips object exists.
    /// </summary>
    string Tips() { return GameObject.Find("Tips")?.GetComponent<UILabel>().text; }

    [Fact]
    public void ServerReplyShowsNameInStateColourAndEntersTheGame()
    {
        ServerScript panel = Reply("{\"Server_name\":\"S1\",\"State\":1,\"IsHasRole\":true,\"Server_id\":7}");
        Assert.Equal("S1", panel.serverName.text);
        // The name colour comes from the server's State through Color_.GetServerState.
        Assert.Equal(Color_.GetServerState(1), panel.serverName.color);
        Run("send ServerScript OnToGame");
        Assert.Equal(new[] { "102 ServerRequest Operation=1 Server_id=7 RoleName=0 Sex=0 Icon=0" }, Sent());
    }

    [Fact]
    public void NoRoleOpensRoleCreationAndClosedServerGivesTip()
    {
        Reply("{\"Server_name\":\"S1\",\"State\":1,\"IsHasRole\":false,\"Server_id\":7}");
        Run("send ServerScript OnToGame");
        Assert.NotNull(SceneManager.Instance.getSceneViewer(50113));
        // State 0 marks the server as closed, so entering gives a tip instead of a request.
        Reply("{\"Server_name\":\"S2\",\"State\":0,\"IsHasRole\":true,\"Server_id\":8}");
        Run("send ServerScript OnToGame");
        Assert.Equal("当前服务器已关闭，你可以点击左下角按钮选择其他服务器", Tips());
        Assert.Empty(Sent());
    }

    [Fact]
    public void ServerListAndResendWithoutAccount()
    {
        Reply("{\"Server_name\":\"S1\",\"State\":1,\"IsHasRole\":true,\"Server_id\":7}");
        Run("send ServerScript OnToServerList");
        Assert.NotNull(SceneManager.Instance.getSceneViewer(60030));
        // No account has been entered, so resending is refused with a tip and no request.
        Run("send ServerScript OnSendServer");
        Assert.Equal("用户名或密码不能为空!", Tips());
        Assert.Empty(Sent());
    }
}

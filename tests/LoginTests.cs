/*
 * Drives the login screens with scripted input and button sends, checking the LoginRequest lines
 * queued for the server, which screen is shown, and what is restored after a restart. Operation is
 * 0 for login, 1 for registration and 2 for a password change.
 */
using UnityEngine;
using Xunit;

public class LoginTests : GameTest
{
    [Fact]
    public void LoginSendsOperationZeroAndRemembersTheAccount()
    {
        // At start the login script sits under LoginParent; the back buttons of the other screens
        // are checked to return it there.
        Assert.Equal("LoginParent", GameObject.Find("StartGameScript").transform.parent.name);
        Run("input inputUserName alice", "input inputPassWord secret", "send StartGameScript OnLogin");
        Assert.Equal(new[] { "101 LoginRequest Operation=0 Account=alice Password=secret NewPassword=0 ChannelId=0 Token=" }, Sent());

        // Reloading prefs, resetting the engine, restarting the host and ticking 4 s act as a
        // fresh launch, so the account and password must come back from saved prefs.
        PlayerPrefs.Reload();
        Engine.Reset();
        Host.Start();
        Run("tick 4", "show");
        Assert.Contains("inputUserName input=\"alice\"", output.ToString());
        Assert.Contains("inputPassWord input=\"secret\"", output.ToString());
    }

    [Fact]
    public void Publisher211HasNoRegistration()
    {
        // With publisher "211", OnReset leaves no registration object in the scene.
        GameInfo.instance.Publisher = "211";
        Run("send StartGameScript OnReset");
        Assert.Null(GameObject.Find("RegistrationObj"));
    }

    [Fact]
    public void ForcedUpdateOpensVersionDialogAndSendsNothing()
    {
        // A forced update makes OnLogin open dialog 50001 instead of sending a login.
        SceneManager.Instance.versionController.mustUpdateApk = true;
        Run("send StartGameScript OnLogin");
        Assert.Empty(Sent());
        Assert.NotNull(SceneManager.Instance.getSceneViewer(50001));
    }

    [Fact]
    public void RegistrationReplacesLoginAndSendsOperationOne()
    {
        Run("send StartGameScript OnToRegristration");
        Assert.Null(GameObject.Find("StartGameScript"));
        Run("input inputUserName bob", "input inputPassWord pw", "send RegristrationScript OnRegistration");
        Assert.Equal(new[] { "101 LoginRequest Operation=1 Account=bob Password=pw NewPassword=0 ChannelId=0 Token=" }, Sent());
        Run("send RegristrationScript OnBackView");
        Assert.Null(GameObject.Find("RegristrationScript"));
        Assert.Equal("LoginParent", GameObject.Find("StartGameScript").transform.parent.name);
    }

    [Fact]
    public void AgreementComesFirstWhenAsked()
    {
        // With IsAgreement set, OnRegistration hides the registration panel behind the agreement.
        // Cancel brings the panel back without sending anything, and apply sends exactly one
        // request.
        GameInfo.instance.IsAgreement = true;
        Run("send StartGameScript OnToRegristration", "send RegristrationScript OnRegistration");
        Assert.Null(GameObject.Find("RegistrationPanel"));
        Assert.Empty(Sent());
        Run("send AgreementCustomObj OnCanel");
        Assert.NotNull(GameObject.Find("RegistrationPanel"));
        Assert.Empty(Sent());
        Run("send RegristrationScript OnRegistration", "send AgreementCustomObj OnApply");
        Assert.NotNull(GameObject.Find("RegistrationPanel"));
        Assert.Single(Sent());
    }

    [Fact]
    public void ChangePasswordFillsSavedAccountAndSendsBothPasswords()
    {
        // The saved user name fills the account field of the change-password screen and is sent as
        // Account.
        PlayerPrefs.SetString(GameCache.USER_NAME_KEY, "carol");
        Run("send StartGameScript OnToModifyPassword", "show");
        Assert.Contains("inputUserName input=\"carol\"", output.ToString());
        Run("input inputPassWord1 old", "input inputPassWord2 new", "send ModifyPasswordScript OnModifyPassword");
        Assert.Equal(new[] { "101 LoginRequest Operation=2 Account=carol Password=old NewPassword=new ChannelId=0 Token=" }, Sent());
        Run("send ModifyPasswordScript OnBackView");
        Assert.Equal("LoginParent", GameObject.Find("StartGameScript").transform.parent.name);
    }

    [Fact]
    public void ActiveEMailOpensFindPasswordScreen()
    {
        Run("send StartGameScript OnActiveEMail");
        Assert.True(SceneManager.Instance.getSceneViewer<ActiveEMailViewer>(60624).isFindPassName);
    }

    [Fact]
    public void SdkLoginGoesThroughTheSdkAndGivesNoAccount()
    {
        // An SDK login type routes OnLogin to the SDK login call exactly once, sends no
        // LoginRequest and activates LockScene.
        GameInfo.instance.LoginType = (int)LoginType.Lorranor;
        int calls = AndroidGameSdk.LoginCalls;
        Run("send StartGameScript OnLogin");
        Assert.Equal(calls + 1, AndroidGameSdk.LoginCalls);
        Assert.Empty(Sent());
        Assert.True(GameObject.Find("LockScene").activeSelf);
    }
}

/*
 * Checks how warning (211) and confirmation (210) replies become dialogs in the DialogManageView
 * scene 50002, how callback warnings call a method named in their content, and how notice types go
 * to a separate Notice label. Each test drives the game with Run commands and then reads the
 * visible text back.
 */
using UnityEngine;
using Xunit;

public class DialogTests : GameTest
{
    /// <summary>
    /// Returns null when the dialog viewer is not loaded, so a null result means no dialog is open.
    /// </summary>
    static string Shown()
    {
        DialogManageView view = SceneManager.Instance.getSceneViewer<DialogManageView>(50002);
        return view == null ? null : view.labelContent.text;
    }

    [Fact]
    public void RepliesBecomeDialogsOneAtATimeInOrder()
    {
        Run("reply 211 WarningResponse {\"Type\":253,\"WarningContent\":\"第一\"}",
            "reply 211 WarningResponse {\"Type\":1,\"WarningContent\":\"消息\"}",
            "reply 210 ConfirmmationResponse {\"Content\":\"确定吗\",\"UiID\":3}");
        // The confirmation shows before the earlier type 1 message, so the expected sequence is
        // the type 253 warning, then the confirmation, then the type 1 message.
        Assert.Equal("第一", Shown());
        Run("send DialogManageView OnApply");
        Assert.Equal("确定吗", Shown());
        Run("send DialogManageView OnCancel");
        Assert.Equal("消息", Shown());
        // No button is pressed here, so the type 1 message has to close on its own within 2.1
        // seconds.
        Run("tick 2.1");
        Assert.Null(Shown());
    }

    [Fact]
    public void CallbackWarningCallsTheNamedMethod()
    {
        PlayerPrefs.SetString(GameCache.USER_NAME_KEY, "dave");
        // Function_type 9990 splits the content on '#' into an object and a method.
        // StartGameScript.OnReset fills the user-name input from the PlayerPrefs value, and no
        // dialog is opened.
        Run("reply 211 WarningResponse {\"Function_type\":9990,\"WarningContent\":\"StartGameScript#OnReset\"}", "show");
        Assert.Contains("inputUserName input=\"dave\"", output.ToString());
        Assert.Null(Shown());
        GameObject item = new GameObject("Item");
        item.AddComponent<NewPackageItem>().Response = new com.think.messages.BagResponse();
        new GameObject("Bin").AddComponent<com.think.ui.package2.RecycleScript>();
        // With 9995 the third part names a component type. OnDrop on Bin receives the
        // NewPackageItem and hides the item.
        Run("reply 211 WarningResponse {\"Function_type\":9995,\"WarningContent\":\"Bin#OnDrop#NewPackageItem\"}");
        Assert.False(item.activeSelf);
    }

    [Fact]
    public void NoticesGoToTheNoticeView()
    {
        // Type 2 notices open no dialog. They queue in the Notice label, and the second replaces
        // the first after about 5 seconds. Type 7 replaces the text at once.
        Run("reply 211 WarningResponse {\"Type\":2,\"WarningContent\":\"公告一\"}",
            "reply 211 WarningResponse {\"Type\":2,\"WarningContent\":\"公告二\"}");
        Assert.Null(Shown());
        Assert.Equal("公告一", GameObject.Find("Notice").GetComponent<UILabel>().text);
        Run("tick 5.1");
        Assert.Equal("公告二", GameObject.Find("Notice").GetComponent<UILabel>().text);
        Run("reply 211 WarningResponse {\"Type\":7,\"WarningContent\":\"走马灯\"}");
        Assert.Equal("走马灯", GameObject.Find("Notice").GetComponent<UILabel>().text);
    }
}

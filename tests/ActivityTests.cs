using com.think.messages;
using GameServer;
using UnityEngine;
using Xunit;

public class ActivityTests : GameTest
{
    static SkipHintResponse Hint(int type, int time)
    {
        return new SkipHintResponse { Type = type, Outside_icon = "7", Time = time, Title = "Sale", Ui_id = 60117 };
    }

    [Fact]
    public void PictureHintCountsDownAndIsRemovedAtZero()
    {
        Run("open 91200");
        Server.Reply(611, Hint(1, 2));
        Assert.Equal("00:00:02", Find<UILabel>("labelName").text);
        Assert.NotNull(GameObject.Find("HightLight 19850319"));
        Run("tick 1");
        Assert.Equal("00:00:01", Find<UILabel>("labelName").text);
        Run("tick 1.1");
        Assert.Null(GameObject.Find("ActiviteItemScript"));
        Assert.Null(GameObject.Find("HightLight 19850319"));
    }

    [Fact]
    public void TapOpensTheSceneForATextAndTheDialogForAPicture()
    {
        Run("open 91200");
        Server.Reply(611, Hint(0, 0));
        Assert.Equal("Sale", Find<UILabel>("labelName").text);
        Assert.Equal("7", Find<UISprite>("spriteIcon").spriteName);
        Run("send ActiviteItemScript OnFunction");
        Assert.Null(SceneManager.Instance.getSceneViewer<DialogEventViewScript>(60117).Response);

        SceneManager.Instance.RemoveScene(60117);
        Server.Reply(611, Hint(1, 9));
        Run("send ActiviteItemScript OnFunction");
        Assert.Equal(9, SceneManager.Instance.getSceneViewer<DialogEventViewScript>(60117).Response.Time);
    }

    [Fact]
    public void HintWithoutTheMainScreenIsDropped()
    {
        Server.Reply(611, Hint(1, 5));
        Run("open 91200", "tick 2");
        Assert.Null(GameObject.Find("ActiviteItemScript"));
    }
}

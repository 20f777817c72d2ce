/*
 * Checks the two announcement viewers: a single announcement opened by reply 652, and a tabbed
 * list on scene 91304 filled by reply 653. The List reply holds two type 1 entries and one type 3
 * entry, so tab 1 has content, tab 2 has none and tab 3 has one. Rows are read as "title:content"
 * strings, and tabs are found by the name AnnouncementButtonItem plus the type.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class AnnouncementTests : GameTest
{
    const string List = "reply 653 AnnouncementListResponse {\"AnnouncementList\":[{\"Type\":1,\"Title\":\"维护\",\"Message\":\"今晚维护\"},"
        + "{\"Type\":1,\"Title\":\"新服\",\"Message\":\"新服开启\"},{\"Type\":3,\"Title\":\"更新\",\"Message\":\"版本更新\"}]}";

    AnnouncementViewer2 OpenList()
    {
        Run(List, "open 91304", "tick 0.1");
        return SceneManager.Instance.getSceneViewer<AnnouncementViewer2>(91304);
    }

    static List<string> Titles(AnnouncementViewer2 viewer)
    {
        List<string> titles = new List<string>();
        foreach (AnnouncementItem item in viewer.table.GetComponentsInChildren<AnnouncementItem>()) titles.Add(item.labelTitle.text + ":" + item.labelContent.text);
        return titles;
    }

    static UIButtonEventScript Tab(int type)
    {
        return GameObject.Find("AnnouncementButtonItem" + type).GetComponent<UIButtonEventScript>();
    }

    [Fact]
    public void AnnounceReplyOpensTheViewerWithItsContent()
    {
        Run("reply 652 SystemAnnouncesResponse {\"Content\":\"今晚维护两小时\"}");
        AnnouncementViewer viewer = SceneManager.Instance.getSceneViewer<AnnouncementViewer>(91303);
        Assert.Equal("今晚维护两小时", viewer.labelContent.text);
        // The collider sits at z -1.5, and switching the label off and on again must not add a
        // second UIDragPanelContents.
        Assert.Equal(-1.5f, viewer.labelContent.GetComponent<BoxCollider>().center.z);
        viewer.labelContent.gameObject.SetActive(false);
        viewer.labelContent.gameObject.SetActive(true);
        Assert.Single(viewer.labelContent.GetComponents<UIDragPanelContents>());
    }

    [Fact]
    public void TabsMarkTheCurrentAndLockTheEmptyTypes()
    {
        AnnouncementViewer2 viewer = OpenList();
        Assert.Equal(new[] { "维护:今晚维护", "新服:新服开启" }, Titles(viewer));
        AnnouncementButtonItem current = Tab(1).GetComponent<AnnouncementButtonItem>();
        // The current tab, type 1, has both sprites at alpha 0 and is disabled; tab 2 has no
        // entries, so it is disabled at full alpha, while tab 3 can be tapped.
        Assert.Equal(0f, current.spriteBackground.alpha);
        Assert.Equal(0f, current.spriteForce.alpha);
        Assert.Equal("announce_bg_system", current.spriteBackground.spriteName);
        Assert.False(Tab(1).isEnable);
        Assert.False(Tab(2).isEnable);
        Assert.Equal(1f, Tab(2).GetComponent<AnnouncementButtonItem>().spriteBackground.alpha);
        Assert.True(Tab(3).isEnable);

        // Tapping the empty tab and then the current one leaves the two type 1 rows in place.
        Run("send AnnouncementButtonItem2 OnClick", "send AnnouncementButtonItem1 OnClick");
        Assert.Equal(2, Titles(viewer).Count);
        Run("send AnnouncementButtonItem3 OnClick");
        // Switching to type 3 re-enables tab 1 at alpha 1 and disables tab 3, which is now
        // current.
        Assert.Equal(new[] { "更新:版本更新" }, Titles(viewer));
        Assert.True(Tab(1).isEnable);
        Assert.Equal(1f, current.spriteBackground.alpha);
        Assert.False(Tab(3).isEnable);
    }

    [Fact]
    public void RowExpandsOnTapAndItsFinishResetsTheTable()
    {
        AnnouncementViewer2 viewer = OpenList();
        AnnouncementItem row = GameObject.Find("AnnouncementItem0").GetComponent<AnnouncementItem>();
        UIButtonTween tween = row.tweenRoot.GetComponent<UIButtonTween>();
        // Set by hand so the test can see when the tween's finish clears it: it is still set 0.2
        // seconds in and cleared by 0.35.
        viewer.table.repositionNow = true;
        Run("send AnnouncementItem0 OnInfomation 1", "tick 0.2");
        Assert.True(viewer.table.repositionNow);
        Run("tick 0.15");
        Assert.False(viewer.table.repositionNow);
        // The row's tween plays as a toggle with no receiver, and its TweenScale ends at factor 1
        // when expanded and at 0 after OnInfomation 0.
        Assert.Equal(AnimationOrTween.Direction.Toggle, tween.playDirection);
        Assert.Null(tween.eventReceiver);
        Assert.Equal(1f, row.tweenRoot.GetComponent<TweenScale>().factor);

        Run("send AnnouncementItem0 OnInfomation 0", "tick 0.35");
        Assert.Equal(0f, row.tweenRoot.GetComponent<TweenScale>().factor);
    }
}

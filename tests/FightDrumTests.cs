/*
 * Tests the fight drum scene 91106: the price shown before purchase, the billing route chosen by
 * openPay, the tier list and drum sprites for a level, and the gold check and success reply for
 * upgrades. Open opens the scene and expects one 553 Type=0 request. Drum answers with a 567 reply
 * holding TierList.
 */
using com.think.data.cache.player;
using com.think.data.rule;
using UnityEngine;
using Xunit;

public class FightDrumTests : GameTest
{
    /// <summary>
    /// Three tiers with upgrade costs of 10, 100 and 0. Tier 2's Desc reaches JSON as a backslash
    /// followed by n, and the view turns that into a real newline.
    /// </summary>
    const string TierList = "\"DrumList\":[{\"Level\":1,\"Name\":\"一阶\",\"Desc\":\"攻击+1\",\"UpgradeConditionList\":[{\"Num\":10}]}," +
        "{\"Level\":2,\"Name\":\"二阶\",\"Desc\":\"攻击+2\\\\n防御+2\",\"UpgradeConditionList\":[{\"Num\":100}]}," +
        "{\"Level\":3,\"Name\":\"三阶\",\"Desc\":\"攻击+3\",\"UpgradeConditionList\":[{\"Num\":0}]}]";

    void Drum(int level, int goods = 13, int max = 9)
    {
        Run("reply 567 FightDrumAllResponse {\"Level\":" + level + ",\"Max_level\":" + max + ",\"Goods_id\":" + goods + "," + TierList + "}");
    }

    void Open()
    {
        Run("open 91106");
        Assert.Equal(new[] { "553 DrumRequest Type=0" }, Sent());
    }

    [Theory]
    [InlineData(13, "价格:[FFAA00]60元[-]")]
    [InlineData(14, "现价:[FFAA00]30元[-](原价:[FF0000]60元[-])")]
    public void UnboughtDrumShowsOnlyThePrice(int goods, string price)
    {
        Open();
        Drum(0, goods);
        Assert.Equal(price, Find<UILabel>("labelPrice").text);
        Assert.NotNull(GameObject.Find("noActivation"));
        Assert.Null(GameObject.Find("activation"));
        Assert.Empty(Tiers());
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    public void BuyingGoesToBillingAndBuysNothing(int openPay)
    {
        // openPay 1 goes through the SDK pay call and openPay 2 through the special channel. In
        // both cases no server request is sent and the scene closes.
        RuleManager.instance.openPay = openPay;
        int pays = AndroidGameSdk.PayCalls, channel = ChannelUtil.SpecialChannelCalls;
        Open();
        Drum(0);
        Run("send FightdrumView OnActive");
        Assert.Equal(openPay == 1 ? pays + 1 : pays, AndroidGameSdk.PayCalls);
        Assert.Equal(openPay == 2 ? channel + 1 : channel, ChannelUtil.SpecialChannelCalls);
        Assert.Empty(Sent());
        Assert.Null(SceneManager.Instance.getSceneViewer(91106));
    }

    DrumAttrItem[] Tiers()
    {
        return SceneManager.Instance.getSceneViewer(91106).GetComponentsInChildren<DrumAttrItem>();
    }

    [Fact]
    public void BoughtDrumShowsReachedTiersAndItsDrum()
    {
        Open();
        Drum(2);
        DrumAttrItem[] tiers = Tiers();
        Assert.Equal(new[] { "一阶", "二阶", "三阶" }, System.Array.ConvertAll(tiers, t => t.LevelLabel.text));
        Assert.Equal("攻击+2\n防御+2", tiers[1].AttrsLabel.text);
        // At level 2, tiers 1 and 2 count as reached and show sprite 10210 in green. Tier 3 shows
        // 10209 in gray.
        Assert.Equal(new[] { "10210", "10210", "10209" }, System.Array.ConvertAll(tiers, t => t.StarSprite.spriteName));
        Assert.Equal(new[] { Color.green, Color.green, Color.gray }, System.Array.ConvertAll(tiers, t => t.AttrsLabel.color));
        Assert.Equal(new[] { "10210", "10210", "10209" }, new[] { Find<UISprite>("lvSprite0").spriteName, Find<UISprite>("lvSprite1").spriteName, Find<UISprite>("lvSprite2").spriteName });
        // The cost shown is 100, the upgrade condition of tier 2, the current level.
        Assert.Equal("100", Find<UILabel>("upgradeGold").text);
        // Reopening after the scene is hidden sends a new 553 request and rebuilds the tier list
        // without duplicating it.
        SceneManager.Instance.getSceneViewer(91106).gameObject.SetActive(false);
        Open();
        Run("tick 0.1");
        Drum(2);
        Assert.NotNull(GameObject.Find("activation"));
        Assert.Equal(3, Tiers().Length);
    }

    [Theory]
    [InlineData(3, 1)]
    [InlineData(4, 2)]
    [InlineData(9, 3)]
    public void DrumsShownFollowTheLevel(int level, int drums)
    {
        Open();
        Drum(level);
        // Levels 3, 4 and 9 show 1, 2 and 3 drums, and fightDrum3 never appears at these levels.
        for (int i = 0; i < 4; i++) Assert.Equal(i < drums, GameObject.Find("fightDrum" + i) != null);
    }

    [Fact]
    public void UpgradeNeedsTheTiersGoldAndALaterReplyTellsOfSuccess()
    {
        Open();
        Drum(2);
        // With 99 gold against a cost of 100, no request is sent and the shortfall tip shows.
        // After 1.1 seconds and with 100 gold, Type 1 is sent.
        PlayerManager.instance.SetProperty(Property.gold, 99);
        Run("send FightdrumView OnUpgrade");
        Assert.Empty(Sent());
        Assert.Equal("元宝不足!", Find<UILabel>("Tip2").text);
        PlayerManager.instance.SetProperty(Property.gold, 100);
        Run("tick 1.1", "send FightdrumView OnUpgrade");
        Assert.Equal(new[] { "553 DrumRequest Type=1" }, Sent());
        // A reply at level 3 with a max level of 3 shows the success tip and hides operationGroup,
        // so a further upgrade sends nothing.
        Drum(3, 13, 3);
        Assert.Equal("升级成功!", Find<UILabel>("Tip2").text);
        Assert.Null(GameObject.Find("operationGroup"));
        Run("send FightdrumView OnUpgrade");
        Assert.Empty(Sent());
    }

    [Fact]
    public void ChargeOpensTheRechargeScene()
    {
        Open();
        Run("send FightdrumView OnCharge");
        Assert.NotNull(SceneManager.Instance.getSceneViewer(91300));
    }
}

/*
 * Tests the badge synthesis scene 90900. Opening asks for the bag and the badge list. Selecting a
 * badge fills up to four slots. Lucky and protection charms change the odds or are bought.
 * Synthesis requests and result replies follow. Badges holds badge 7 (level 1, 3 owned), badge 8
 * (level 2, 9 owned) and badge 9 (level 6, 4 owned), each at 20%.
 */
using System.Collections.Generic;
using System.Linq;
using com.think.data.cache.package;
using com.think.messages;
using com.think.scene.generalStar;
using GameServer;
using UnityEngine;
using Xunit;

public class GeneralStarTests : GameTest
{
    const string Badges = "reply 460 PlayerStarBagResponse {\"PlayerStarBag\":[" +
        "{\"Star_id\":7,\"Nums\":3,\"StarDetail\":{\"Star_lvl\":1,\"IconID\":1,\"Probability\":20}}," +
        "{\"Star_id\":8,\"Nums\":9,\"StarDetail\":{\"Star_lvl\":2,\"IconID\":2,\"Probability\":20}}," +
        "{\"Star_id\":9,\"Nums\":4,\"StarDetail\":{\"Star_lvl\":6,\"IconID\":6,\"Probability\":20}}]}";

    static GeneralStarSynthesisInfo Info()
    {
        return SceneManager.Instance.getSceneViewer<GeneralStarSynthesisViewer>(90900).synthesisInfo;
    }

    static string Tip() { return Find<UILabel>("Tips").text; }

    /// <summary>
    /// The first four slot icons; true means the slot holds a badge.
    /// </summary>
    static bool[] Slots() { return Info().spriteStarIcons.Take(4).Select(s => s.gameObject.activeSelf).ToArray(); }

    [Fact]
    public void OpeningAsksForBadgesAndBagAndSelectingABadgeFillsTheSlots()
    {
        // With piPack null, opening also sends the 103 package request.
        PackageManager.instance.piPack = null;
        Run("open 90900");
        Assert.Equal(new[] { "103 PackageOperationRequest OperationType=1 General_id=0 Instance_id=0 Index=0 Num=-1",
            "452 PlayerStarBagRequest Operation=0 General_id=0 Star_id=0 Index=0 Nums=0 ProtectionId=0 LuckyId=0 AutoBuyProtection=False AutoBuyLucky=False Times=0" }, Sent());
        Run(Badges);
        Assert.NotNull(GameObject.Find("GeneralStarItem9"));
        Assert.True(SceneManager.Instance.getSceneViewer<GeneralStarSynthesisViewer>(90900).objStarSynthesisTip.activeSelf);

        Run("send GeneralStarItem7 OnClick");
        // Badge 7 has only 3 copies, so three slots fill and the label reports one missing.
        Assert.Equal(new[] { true, true, true, false }, Slots());
        Assert.Equal("还差1个军牌", Info().labelNoEnoughText.text);
        // Item operation 17 takes a badge out of the first slot, so two are missing.
        Run("send synthesisInfo OnItemOperation 17");
        Assert.Equal(new[] { false, true, true, false }, Slots());
        Assert.Equal("还差2个军牌", Info().labelNoEnoughText.text);
        Run("send GeneralStarItem8 OnClick");
        Assert.Equal(new[] { true, true, true, true }, Slots());
        // Badge 8 fills all four slots, and 4 × 20% gives 80%.
        Assert.Equal("80%", Info().labelprobabilitySpecial.text);
    }

    [Fact]
    public void CharmsCountOnlyWhenOwnedAndKeysTenAndElevenBuyThem()
    {
        Run("open 90900", Badges);
        BagResponse lucky = new BagResponse();
        lucky.ItemId = 501;
        lucky.Nums = 2;
        lucky.ItemDetail = new ItemDetailResponse();
        // Two lucky charms of goods type 4 adding 15% each time they are used. Operation 2 selects
        // one, raising 80% to 95%, and sprite 10116 marks it as in use.
        lucky.ItemDetail.SingleGoodsType = 4;
        lucky.ItemDetail.Wish_probability = 15;
        PlayerBagResponse bag = new PlayerBagResponse();
        bag.UnLockNum = 8;
        bag.Bags = new List<BagResponse> { lucky };
        Server.Reply(310, bag);
        Run("tick 0.2", "send GeneralStarItem8 OnClick", "send synthesisInfo OnItemOperation 2");
        Assert.Equal("2", Info().labelNumLucky.text);
        Assert.Equal("95%", Info().labelprobabilitySpecial.text);
        Assert.Equal("10116", Info().spriteSynthesisOperation[1].spriteName);

        // Operation 1 selects a protection charm the player does not own. The charm does not get
        // the in-use sprite; instead a highlight child appears on its icon.
        Run("send synthesisInfo OnItemOperation 1");
        Assert.NotEqual("10116", Info().spriteSynthesisOperation[0].spriteName);
        Assert.StartsWith("HightLight", Info().spriteProtectionIcon.transform.GetChild(0).name);

        // With ProtectionCharmBuy at 0, key 10 shows the not-for-sale tip and opens no buy scene.
        // Key 11 opens scene 60601 for charm type 1.
        GeneralStarManager.instance.ProtectionCharmBuy = 0;
        Run("send synthesisInfo OnItemOperation 10");
        GeneralStarManager.instance.ProtectionCharmBuy = 1;
        Assert.Equal("保护符暂不出售", Tip());
        Assert.Null(SceneManager.Instance.getSceneViewer(60601));
        Run("send synthesisInfo OnItemOperation 11");
        Assert.Equal(1, SceneManager.Instance.getSceneViewer<GeneralStarCharmBuyViewer>(60601).CharmType);
    }

    [Fact]
    public void CombiningSendsTheRequestAndAResultOneRankHigherRefreshesAfterASecond()
    {
        Run("open 90900", Badges, "send GeneralStarItem8 OnClick");
        Sent();
        // The first synthesis sends Operation 3 with Times 1. After item operation 6, the same
        // button sends Operation 4 with Times 2.
        Run("send synthesisInfo OnSynthesis", "send synthesisInfo OnItemOperation 6", "send synthesisInfo OnSynthesis");
        Assert.Equal(new[] {
            "452 PlayerStarBagRequest Operation=3 General_id=0 Star_id=8 Index=0 Nums=4 ProtectionId=0 LuckyId=0 AutoBuyProtection=False AutoBuyLucky=False Times=1",
            "452 PlayerStarBagRequest Operation=4 General_id=0 Star_id=8 Index=0 Nums=4 ProtectionId=0 LuckyId=0 AutoBuyProtection=False AutoBuyLucky=False Times=2" }, Sent());

        // The result has level 3, one above badge 8's level 2, and plays StarSynthesisEffect2. The
        // selected badge still shows 9 until the one-second refresh, which leaves one slot filled.
        Run("reply 461 StarBagResponse {\"Star_id\":8,\"Nums\":1,\"StarDetail\":{\"Star_lvl\":3,\"IconID\":3,\"Probability\":20}}");
        Assert.NotNull(GameObject.Find("StarSynthesisEffect2"));
        Assert.Equal(9, Info().GeneralStar.Nums);
        Run("tick 1");
        Assert.Equal(new[] { true, false, false, false }, Slots());
        Assert.Equal("还差3个军牌", Info().labelNoEnoughText.text);

        // Badge 9 is already level 6, so synthesis shows the max-level tip and sends nothing.
        Run("send GeneralStarItem9 OnClick", "send synthesisInfo OnSynthesis");
        Assert.Equal("该军牌已达最大等级，无法合成！", Tip());
        Assert.Empty(Sent());

        // Once badge 8's count drops to 0, synthesis sends nothing and the label asks for four
        // badges.
        Run("send GeneralStarItem8 OnClick", "reply 461 StarBagResponse {\"Star_id\":8,\"Nums\":0,\"StarDetail\":{\"Star_lvl\":2,\"IconID\":2,\"Probability\":20}}", "send synthesisInfo OnSynthesis");
        Assert.Empty(Sent());
        Assert.Equal("请放入4个军牌", Info().labelNoEnoughText.text);
    }
}

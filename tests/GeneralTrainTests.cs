/*
 * Tests the training ground 90700, rapid training 60037, the investiture scene 90701, the cooldown
 * list 90704 and single viewer 90705, and the formation scene 90702. Helpers build generals, reply
 * with general lists and cooldowns, and find a site's TrainItemView. TrainView.GeneralIds is a
 * static site-to-general map shared across tests, so it is cleared before the training ground
 * opens.
 */
using System.Collections.Generic;
using com.think.data.cache.general;
using com.think.messages;
using GameServer;
using UnityEngine;
using Xunit;

public class GeneralTrainTests : GameTest
{
    /// <summary>
    /// Cell 0xff leaves the general unplaced. Icon is 500 plus id, so general 7 shows sprite 507.
    /// Power 120 is the value investiture compares with its target.
    /// </summary>
    static GeneralResponse General(int id, string name, short level, long exp, long need)
    {
        GeneralResponse general = new GeneralResponse();
        general.General_id = id;
        general.Name = name;
        general.Level = level;
        general.Exp = exp;
        general.UpgradeNeedExp = need;
        general.Cell = 0xff;
        general.Icon = 500 + id;
        general.BaseProp = new BasePropertyResponse();
        general.BaseProp.Power = 120;
        general.AdvProp = new AdvPropertyResponse();
        return general;
    }

    static void Generals(params GeneralResponse[] generals)
    {
        GeneralListResponse list = new GeneralListResponse();
        list.GeneralList = new List<GeneralResponse>(generals);
        Server.Reply(204, list);
    }

    static T Viewer<T>(int id) where T : Component { return SceneManager.Instance.getSceneViewer<T>(id); }

    static TrainItemView Site(int site)
    {
        // Each trainPositions entry holds its site view as its first child.
        return Viewer<TrainView>(90700).trainPositions[site].GetChild(0).GetComponent<TrainItemView>();
    }

    void OpenTrainGround(string sites)
    {
        TrainView.GeneralIds.Clear();
        Run("open 90700", "reply 362 PlayerTrainListResponse {\"Consume_exploit\":50,\"PlayerTrainList\":[" + sites + "]}");
    }

    void Cooldown(int id, byte type, int time, byte state)
    {
        Run("reply 361 CDTimeResponse {\"Id\":" + id + ",\"Type\":" + type + ",\"CdTime\":" + time + ",\"State\":" + state + ",\"Desc\":\"可用\"}");
    }

    [Fact]
    public void TrainingGroundFillsSixSitesAndFollowsSiteReplies()
    {
        Generals(General(7, "关羽", 3, 30, 120));
        TrainView.GeneralIds.Clear();
        Run("open 90700");
        Assert.Equal(new[] { "350 PlayerTrainRequest Operation=0 Site=0 General_id=0" }, Sent());
        // Only sites 1 and 3 appear in the reply. Site 0 gets no Response, site 3 gets one with
        // general 0, and site 5 still knows its index. Only site 1, with a non-zero general,
        // enters GeneralIds.
        Run("reply 362 PlayerTrainListResponse {\"Consume_exploit\":50,\"PlayerTrainList\":[{\"Site\":1,\"General_id\":7},{\"Site\":3,\"General_id\":0}]}");
        Assert.Null(Site(0).Response);
        Assert.Equal(3, Site(3).Response.Site);
        Assert.Equal(5, Site(5).Site);
        Assert.Equal(new Dictionary<byte, int> { { 1, 7 } }, TrainView.GeneralIds);
        Assert.True(Site(1).trainGeneralInfo.labelName.gameObject.activeSelf);

        // A 364 reply with general 0 removes the site from GeneralIds and hides its name.
        Run("reply 364 PlayerTrainResponse {\"Site\":1,\"General_id\":0}");
        Assert.Empty(TrainView.GeneralIds);
        Assert.False(Site(1).trainGeneralInfo.labelName.gameObject.activeSelf);

        // OnUpgrade switches the label and shows the upgrade markers. The next site reply ends
        // upgrade mode and records general 7 at site 2.
        Run("send TrainView OnUpgrade");
        Assert.Equal("取消升级", Viewer<TrainView>(90700).labelUpgrade.text);
        Assert.True(Site(4).objUpgrade.activeSelf);
        Run("reply 364 PlayerTrainResponse {\"Site\":2,\"General_id\":7}");
        Assert.Equal("升级校场设施", Viewer<TrainView>(90700).labelUpgrade.text);
        Assert.False(Site(4).objUpgrade.activeSelf);
        Assert.Equal(7, TrainView.GeneralIds[2]);

        Run("send TrainView OnSpurt");
        Assert.NotNull(Viewer<TrainSquartView>(60037));
        // After leaving and reopening, a list reply with site 2 empty clears that entry.
        Run("send TrainView OnBack", "tick 0.1", "open 90700", "reply 362 PlayerTrainListResponse {\"PlayerTrainList\":[{\"Site\":2,\"General_id\":0}]}");
        Assert.Empty(TrainView.GeneralIds);
    }

    [Fact]
    public void SelectViewTakesOnlyTheSiteItShows()
    {
        OpenTrainGround("{\"Site\":0,\"General_id\":0}");
        // The select view is loaded directly. It takes the first 364 reply (site 2) and ignores a
        // later reply for site 4.
        TrainSelectView select = SceneManager.Instance.loadScene<TrainSelectView>(60036);
        Run("reply 364 PlayerTrainResponse {\"Site\":2,\"General_id\":0}");
        Assert.Equal(2, select.Response.Site);
        Run("reply 364 PlayerTrainResponse {\"Site\":4,\"General_id\":0}");
        Assert.Equal(2, select.Response.Site);
    }

    [Fact]
    public void RapidTrainingSpendsMeritOnTheChosenGeneral()
    {
        // Entering the game sets exploit to 100, and the cooldown list starts empty.
        Run("reply 202 EnterGameResponse {\"Player\":{\"Gold\":10,\"PlayerAttribute\":{},\"PlayerResources\":{\"Exploit\":100}}}",
            "reply 360 PlayerCDTime {\"CdTimeList\":[]}", "open 60037");
        GeneralResponse general = General(7, "关羽", 3, 30, 120);
        general.General_type = 1;
        Generals(general);
        Run("tick 0.1");
        TrainSquartView view = Viewer<TrainSquartView>(60037);
        Assert.Equal(new[] { "350 PlayerTrainRequest Operation=9 Site=0 General_id=0" }, Sent());
        // 30 of 120 experience gives a slider value of 0.25.
        Assert.Equal("30/120", view.labelRate.text);
        Assert.Equal(0.25f, view.slider.sliderValue);
        Assert.Equal("关羽", view.transSelectionGeneral.GetComponentInChildren<GeneralListItemViewScript>().labelName.text);

        // A cost of 101 exceeds the 100 exploit, so nothing is sent. With a cost of 99, Operation
        // 6 is sent for general 7 and the training animation group starts.
        Run("reply 363 PlayerTrainListResponse {\"Consume_exploit\":101}", "send TrainSquartView OnSpurt");
        Assert.Equal("花费军功101", view.labelCostExploit.text);
        Assert.Empty(Sent());
        Run("tick 26.1");
        Assert.Equal("军功不足", GameObject.Find("Tips").GetComponent<UILabel>().text);
        Run("reply 363 PlayerTrainListResponse {\"Consume_exploit\":99}", "send TrainSquartView OnSpurt");
        Assert.Equal(new[] { "350 PlayerTrainRequest Operation=6 Site=0 General_id=7" }, Sent());
        Assert.True(view.squartArtParent.startGroup);

        // ClearCd sends nothing while there is no cooldown. A 60-second cooldown shows 00:01:00,
        // and a second later ClearCd sends 353 for id 31. A zero cooldown with state 0 hides the
        // time and brings back the slider.
        Run("send TrainSquartView ClearCd");
        Assert.Empty(Sent());
        Cooldown(31, 3, 60, 1);
        Assert.Equal("00:01:00", view.labelCdTime.text);
        Run("tick 1", "send TrainSquartView ClearCd");
        Assert.Equal("00:00:59", view.labelCdTime.text);
        Assert.Equal(new[] { "353 CDTimeRequest Operation=0 Id=31" }, Sent());
        Cooldown(31, 3, 0, 0);
        Assert.False(view.labelCdTime.gameObject.activeSelf);
        Assert.True(view.slider.gameObject.activeSelf);
    }

    [Fact]
    public void RapidCooldownOfASiteCountsDownAndHides()
    {
        Run("reply 360 PlayerCDTime {\"CdTimeList\":[]}");
        OpenTrainGround("{\"Site\":0,\"General_id\":7}");
        TrainSpurtCdScript slot = Site(0).trainSpurtCd;
        Sent();
        Assert.False(slot.labelCdTime.gameObject.activeSelf);

        // A 3-second cooldown reads 00:00:02 after 0.1 seconds, so the display rounds the
        // remaining 2.9 down. After 1.1 seconds it reads 00:00:01, and after the cooldown ends the
        // time hides.
        Cooldown(31, 3, 3, 1);
        Run("tick 0.1");
        Assert.True(slot.buttonClearCd.activeSelf);
        Assert.Equal("00:00:02", slot.labelCdTime.text);
        Run("tick 1");
        Assert.Equal("00:00:01", slot.labelCdTime.text);
        Run("tick 4");
        Assert.False(slot.labelCdTime.gameObject.activeSelf);

        // With no cooldown running, OnSpurt sends its request and ClearCd sends nothing. Once a
        // cooldown arrives, ClearCd sends 353.
        Run("send trainSpurtCd OnSpurt", "send trainSpurtCd ClearCd");
        Assert.Equal(new[] { "350 PlayerTrainRequest Operation=6 Site=0 General_id=7" }, Sent());
        Cooldown(31, 3, 60, 1);
        Run("send trainSpurtCd ClearCd");
        Assert.Equal(new[] { "353 CDTimeRequest Operation=0 Id=31" }, Sent());
        Assert.True(slot.labelCdTime.gameObject.activeSelf);
        Cooldown(31, 3, 0, 0);
        Assert.False(slot.labelCdTime.gameObject.activeSelf);
    }

    [Fact]
    public void HeroCardShowsTheGeneralAndFollowsItsUpdates()
    {
        Generals(General(7, "关羽", 3, 30, 120));
        OpenTrainGround("{\"Site\":0,\"General_id\":7}");
        Run("tick 0.1");
        TrainGeneralInfoViewScript card = Site(0).trainGeneralInfo;
        Assert.Equal("关羽", card.labelName.text);
        Assert.Equal("(3级)", card.labelLevel.text);
        Assert.Equal("30/120", card.labelRate.text);
        Assert.Equal(0.25f, card.slider.sliderValue);
        Assert.Equal("507", card.spriteIcon.spriteName);

        // Disabling and enabling the card lets the test confirm it still follows updates
        // afterwards. An attribute 16 update to 4 shows as level 4.
        card.enabled = false;
        card.enabled = true;
        Run("reply 205 UpdateGeneralAttributeListResponse {\"AttrList\":[{\"General_id\":7,\"Attribute_id\":16,\"Attribute_value\":4}]}");
        Assert.Equal("(4级)", card.labelLevel.text);
        Assert.False(Site(1).trainGeneralInfo.labelName.gameObject.activeSelf);
    }

    [Fact]
    public void InvestitureShowsProgressAndAdvancesOnlyWhenReady()
    {
        GeneralResponse general = General(7, "关羽", 3, 30, 120);
        Generals(general);
        Run("open 90701");
        InvestitureViewSript view = Viewer<InvestitureViewSript>(90701);
        // Opening picks general 7, the only one, and asks for its investiture with Type 0.
        Assert.Equal(new[] { "351 InvestitureRequest Type=0 General_id=7" }, Sent());
        Assert.Equal("关羽", view.currentInvestiture.labelGeneralName.text);

        Run("reply 365 InvestitureResponse {\"Type\":0,\"General_id\":7,\"Next_icon\":900,\"Next_name\":\"将军\",\"Target_value\":200}");
        // Progress is power 120 against a target of 200. The button shows 10296 and OnOperation 1
        // sends nothing. With a target of 120 it shows 10288 and sends Type 1.
        Assert.Equal("120/200", view.labelGeneralAttribute.text);
        Assert.Equal("10296", view.spriteButtonBackground.spriteName);
        Assert.Equal("将军", view.nextInvestiture.labelInvestiture.text);
        Assert.Equal("900", view.nextInvestiture.spriteNextIcon.spriteName);
        view.SendMessage("OnOperation", 1);
        Assert.Empty(Sent());

        Run("reply 365 InvestitureResponse {\"Type\":0,\"General_id\":7,\"Next_icon\":900,\"Next_name\":\"将军\",\"Target_value\":120}");
        Assert.Equal("120/120", view.labelGeneralAttribute.text);
        Assert.Equal("10288", view.spriteButtonBackground.spriteName);
        view.SendMessage("OnOperation", 1);
        Assert.Equal(new[] { "351 InvestitureRequest Type=1 General_id=7" }, Sent());

        // A Type 1 reply shows the investiture background and gives the general the previous
        // Next_icon, 900, while the next labels move on.
        Run("reply 365 InvestitureResponse {\"Type\":1,\"General_id\":7,\"Next_icon\":901,\"Next_name\":\"上将\",\"Target_value\":300}");
        Assert.True(view.objInvestitureBackground.activeSelf);
        Assert.Equal(900, GeneralManager.instance.GetGeneralById(7).Icon);
        Assert.Equal("上将", view.nextInvestiture.labelInvestiture.text);

        // Operation 2 opens 60205 with the same general object, and operation 3 opens 60004.
        view.SendMessage("OnOperation", 2);
        Assert.Same(general, Viewer<MJViewScript>(60205).Response);
        view.SendMessage("OnOperation", 3);
        Assert.NotNull(Viewer<CultureViewScript>(60004));

        view.SendMessage("OnActivateGeneral", General(61, "张辽", 2, 0, 100));
        Run("reply 365 InvestitureResponse {\"Type\":0,\"General_id\":61,\"Next_icon\":950,\"Target_value\":50}", "send InvestitureViewSript OnBack", "tick 0.1");
        // Reads the private static icon set through reflection. After switching to general 61 and
        // going back, neither 901 nor 561 (500 + 61) may remain in it.
        HashSet<string> icons = (HashSet<string>)typeof(Utils).GetField("generalIcons", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
        Assert.DoesNotContain("901", icons);
        Assert.DoesNotContain("561", icons);
    }

    [Fact]
    public void InvestitureWithoutAGeneralDoesNothing()
    {
        // Loaded with no general selected, so operations 1 and 2 do nothing.
        InvestitureViewSript view = SceneManager.Instance.loadScene<InvestitureViewSript>(90701);
        view.SendMessage("OnOperation", 1);
        view.SendMessage("OnOperation", 2);
        Assert.Empty(Sent());
        Assert.Null(Viewer<MJViewScript>(60205));
    }

    /// <summary>
    /// A running type 3 cooldown of 2 seconds and a ready type 5 entry in state 2.
    /// </summary>
    const string TwoCooldowns = "reply 360 PlayerCDTime {\"CdTimeList\":[{\"Id\":1,\"Type\":3,\"CdTime\":2,\"State\":1,\"Name\":\"急训\",\"Desc\":\"可用\"}," +
        "{\"Id\":2,\"Type\":5,\"CdTime\":0,\"State\":2,\"Name\":\"征收\",\"Desc\":\"可领取\"}]}";

    [Fact]
    public void CooldownListFillsRowsCountsDownAndSendsTheirRequests()
    {
        Run("open 90704", "tick 0.1", TwoCooldowns);
        CDListViewScript list = Viewer<CDListViewScript>(90704);
        // The running row shows its time and the ready row shows its Desc. Two rows give a
        // background height of 190.
        Assert.Equal(new[] { "00:00:02", "可领取" }, list.CDList.ConvertAll(row => row.labelTime.text));
        Assert.Equal(new[] { "10033", "10034" }, list.CDList.ConvertAll(row => row.buttonIcon.spriteName));
        Assert.Equal(190f, list.spriteCDListBackground.transform.localScale.y);

        list.CDList[0].SendMessage("OnDisableCD");
        list.CDList[1].SendMessage("OnDisableCD");
        // State 1 sends Operation 0 and state 2 sends Operation 1.
        Assert.Equal(new[] { "353 CDTimeRequest Operation=0 Id=1", "353 CDTimeRequest Operation=1 Id=2" }, Sent());

        // When the 2 seconds run out, the row shows its Desc and hides its button.
        Run("tick 2.1");
        Assert.Equal("可用", list.CDList[0].labelTime.text);
        Assert.False(list.CDList[0].button.gameObject.activeSelf);

        list.enabled = false;
        list.enabled = true;
        // A state 0 cooldown removes its row, leaving one row and a height of 100. Adding six more
        // gives 7 rows and a height of 460.
        Cooldown(2, 5, 0, 0);
        Assert.Single(list.CDList);
        Assert.Equal(100f, list.spriteCDListBackground.transform.localScale.y);
        for (int id = 10; id < 16; id++) Cooldown(id, 3, 30, 1);
        Assert.Equal(7, list.CDList.Count);
        Assert.Equal(460f, list.spriteCDListBackground.transform.localScale.y);

        // OnRation toggles checkObj each time it is called.
        Run("send CDListViewScript OnRation");
        Assert.True(list.checkObj.activeSelf);
        Run("send CDListViewScript OnRation");
        Assert.False(list.checkObj.activeSelf);
    }

    [Fact]
    public void CooldownViewersShowOnlyTheirTypes()
    {
        CDListViewScript list = SceneManager.Instance.loadScene<CDListViewScript>(90704);
        // The list shows only type 5 and the single viewer only type 3. A new type 5 cooldown adds
        // a list row and leaves the viewer unchanged.
        list.cdType = new byte[] { 5 };
        CDListItemViewer viewer = SceneManager.Instance.loadScene<CDListItemViewer>(90705);
        viewer.cdType = 3;
        Run(TwoCooldowns, "tick 0.1");
        Assert.Equal("征收", Assert.Single(list.CDList).labelType.text);
        Assert.Equal("急训", viewer.labelType.text);
        Cooldown(7, 5, 9, 1);
        Assert.Equal("急训", viewer.labelType.text);
        Assert.Equal(2, list.CDList.Count);
        viewer.enabled = false;
        // After re-enabling, the viewer picks up the update for type 3 id 1 and shows 9 seconds.
        viewer.enabled = true;
        Cooldown(1, 3, 9, 1);
        Assert.Equal("00:00:09", viewer.labelTime.text);
    }

    [Fact]
    public void FormationCellsPlaceUnlockAndRaiseSupport()
    {
        Run("open 90702");
        GeneralResponse general = General(7, "关羽", 3, 30, 120);
        general.General_type = 1;
        Generals(general);
        // Of the locked cells 4 and 5, only cell 4, the Next_site, shows the requirement. Support
        // cell 9 at 40% has an add button, and cell 10 at 100% has none.
        Run("reply 366 PlayerEmbattleResponse {\"Next_site\":4,\"Next_require\":\"10级开启\",\"Lock_cells\":[4,5]," +
            "\"ZhuList\":[{\"Cell\":9,\"CurProb\":40,\"NextProb\":50,\"NeedMoney\":20},{\"Cell\":10,\"CurProb\":100}]}", "tick 0.1");
        MatrixViewScript view = Viewer<MatrixViewScript>(90702);
        GeneralListItemViewScript row = Find<GeneralListItemViewScript>("GeneralListItemViewScript");
        Sent();
        Assert.Equal("10级开启", view.matrix[4].labelLock.text);
        Assert.Equal("", view.matrix[5].labelLock.text);
        Assert.Equal("40%", view.matrix[9].mCurProbLabel.text);
        Assert.True(view.matrix[9].mBtnAdd.activeSelf);
        Assert.False(view.matrix[10].mBtnAdd.activeSelf);

        // Dropping the list row on cell 2 sends Operation 1, places the general, and hides the row
        // after a tick.
        Run("send matrix2 OnDrop GeneralListItemViewScript");
        Assert.Equal(new[] { "352 PlayerEmbattleRequest General_id=7 Cell=2 Operation=1" }, Sent());
        Assert.Equal("关羽", view.matrix[2].GeneralListItemViewer.labelName.text);
        Assert.Equal(2, GeneralManager.instance.GetGeneralById(7).Cell);
        Run("tick 0.1");
        Assert.True(row != null && !row.gameObject.activeSelf);

        // The only general cannot go to support cell 9, so nothing is sent and the refusal tip
        // shows.
        Run("send matrix9 OnDrop GeneralListItemViewScript", "tick 0.1");
        Assert.Empty(Sent());
        Assert.Null(view.matrix[9].GeneralListItemViewer);
        Assert.Equal("最后一个武将不能助阵", GameObject.Find("Tips").GetComponent<UILabel>().text);

        // Clicking locked cell 4 sends Operation 4 and clicking placed cell 2 sends nothing.
        // AddZhuMatrix on cell 9 sends Operation 5. Cell 4's collider stays off for up to 3
        // seconds.
        Run("send matrix4 OnClick", "send matrix2 OnClick", "send matrix9 AddZhuMatrix");
        Assert.Equal(new[] { "352 PlayerEmbattleRequest General_id=0 Cell=4 Operation=4", "352 PlayerEmbattleRequest General_id=0 Cell=9 Operation=5" }, Sent());
        Assert.False(view.matrix[4].collider.enabled);
        Run("tick 3");
        Assert.True(view.matrix[4].collider.enabled);
        // Opening scene 50111 closes the formation viewer.
        Run("open 50111", "tick 0.1");
        Assert.Null(Viewer<MatrixViewScript>(90702));
    }
}

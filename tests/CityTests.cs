/*
 * Checks the city screen 91107 against reply 565, which GameCache.playerCities keeps, and reply
 * 566, which updates one building. In these tests, type 1 maps to slot 0 and type 11 to slot 10,
 * and tapping a type opens its information scene.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CityTests : GameTest
{
    const string City = "reply 565 PlayerCityResponse {\"ConstructResponseList\":[{\"ConstructType\":1,\"Level\":5},{\"ConstructType\":11,\"Level\":2}]}";

    [Fact]
    public void CityReplyShowsLevelsAndABuildingReplyUpdatesOne()
    {
        // Cleared so the screen starts with no cached city before the reply arrives.
        GameCache.playerCities = null;
        BuildingsViewScript city = SceneManager.Instance.loadScene<BuildingsViewScript>(91107);
        Run(City);
        // Type 1 fills slot 0 with 5 and type 11 fills slot 10 with 2, while slot 1 has no
        // building and its level is blank.
        Assert.Equal(new[] { "5", "", "2" }, new[] { 0, 1, 10 }.Select(i => city.buildings[i].transform.Find("Label - Level").GetComponent<UILabel>().text));
        Assert.Equal(11, city.buildings[10].keyEvent);
        Run("reply 566 ConstructResponse {\"ConstructType\":1,\"Level\":6}", "send BuildingsViewScript OnInfomation 1");
        Assert.Equal("6", city.buildings[0].labelButtonName.text);
        Assert.Equal(6, SceneManager.Instance.getSceneViewer<BuildInfoViewScript>(60002).Response.Level);
    }

    [Fact]
    public void OpeningShowsTheCachedCityAndTappingABuildingOpensItsInformation()
    {
        Run(City, "open 91107");
        // The reply is cached before the screen opens, and the screen takes that same object as
        // its Response.
        Assert.Same(GameCache.playerCities, SceneManager.Instance.getSceneViewer<BuildingsViewScript>(91107).Response);
        Run("send BuildingsViewScript OnInfomation 1");
        Assert.Equal(5, SceneManager.Instance.getSceneViewer<BuildInfoViewScript>(60002).Response.Level);
        // Type 11 opens scene 50108.
        Run("send BuildingsViewScript OnInfomation 11");
        Assert.NotNull(SceneManager.Instance.getSceneViewer(50108));
    }
}

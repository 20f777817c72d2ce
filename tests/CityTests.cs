using UnityEngine;
using Xunit;

public class CityTests : GameTest
{
    const string City = "reply 565 PlayerCityResponse {\"ConstructResponseList\":[{\"ConstructType\":1,\"Level\":5},{\"ConstructType\":11,\"Level\":2}]}";

    /// <summary>Each building's level label, which the prefab holds.</summary>
    static UILabel[] LevelLabels(BuildingsViewScript city)
    {
        UILabel[] labels = new UILabel[city.buildings.Length];
        for (int i = 0; i < labels.Length; i++)
        {
            labels[i] = new GameObject("Label - Level").AddComponent<UILabel>();
            labels[i].transform.parent = city.buildings[i].transform;
        }
        return labels;
    }

    [Fact]
    public void CityReplyShowsLevelsAndABuildingReplyUpdatesOne()
    {
        GameCache.playerCities = null;
        BuildingsViewScript city = SceneManager.Instance.loadScene<BuildingsViewScript>(91107);
        UILabel[] levels = LevelLabels(city);
        Run(City);
        Assert.Equal(new[] { "5", "", "2" }, new[] { levels[0].text, levels[1].text, levels[10].text });
        Assert.Equal(11, city.buildings[10].keyEvent);
        Run("reply 566 ConstructResponse {\"ConstructType\":1,\"Level\":6}");
        Assert.Equal("6", city.buildings[0].labelButtonName.text);
    }

    [Fact]
    public void OpeningShowsTheCachedCityAndTappingABuildingOpensItsInformation()
    {
        Run(City, "open 91107");
        Assert.Same(GameCache.playerCities, SceneManager.Instance.getSceneViewer<BuildingsViewScript>(91107).Response);
        Run("send BuildingsViewScript OnInfomation 1");
        Assert.Equal(5, SceneManager.Instance.getSceneViewer<BuildInfoViewScript>(60002).Response.Level);
        Run("send BuildingsViewScript OnInfomation 11");
        Assert.NotNull(SceneManager.Instance.getSceneViewer(50108));
    }
}

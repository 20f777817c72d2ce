/*
 * Shows the player's city buildings. Each construct's 1-based ConstructType selects a button in
 * buildings. That button is enabled, its level label is filled, and its keyEvent is set to the
 * type. A tap calls OnInfomation with that type. Type 11 opens scene 50108; any other type opens
 * the building-info scene and hands it the matching construct from GameCache.
 */
using UnityEngine;
using System;
using com.think.messages;

public class BuildingsViewScript : MonoBehaviour
{
    public UIButtonEventScript[] buildings;
    private PlayerCityResponse response;
    private ConstructResponse singleBuilding;

    public MainViewScript mainViewer { get; set; }

    public PlayerCityResponse Response
    {
        get
        {
            return response;
        }
        set
        {
            this.response = value;
            Init();
        }
    }

    public ConstructResponse SingleBuilding
    {
        set
        {
            this.singleBuilding = value;
            UpdateSingle();
        }
    }

    void Start()
    {
        // The view fills itself from the cached city if one exists; otherwise it waits for
        // Response to be set.
        if (GameCache.playerCities != null)
        {
            this.Response = GameCache.playerCities;
        }
    }

    private void Init()
    {
        foreach (ConstructResponse construct in response.ConstructResponseList)
        {
            // ConstructType is 1-based: type 3 uses buildings[2]. A type above the array length
            // throws.
            GameObject gobj = buildings[construct.ConstructType - 1].gameObject;

            Utils.SetActive(gobj, true);

            UILabel[] uiLabels = gobj.GetComponentsInChildren<UILabel>();
            if (uiLabels != null)
            {
                foreach (UILabel label in uiLabels)
                {
                    // Only the child label named "Label - Level" receives the level; other labels
                    // keep their text.
                    if (label.name == "Label - Level")
                    {
                        label.text = Convert.ToString(construct.Level);
                    }
                }
            }

            buildings[construct.ConstructType - 1].keyEvent = construct.ConstructType;
        }
    }

    private void UpdateSingle()
    {
        GameObject gobj = buildings[singleBuilding.ConstructType - 1].gameObject;

        Utils.SetActive(gobj, true);

        // Unlike Init, this writes the level into the first UILabel found under the button.
        UILabel uiLabel = gobj.GetComponentInChildren<UILabel>();
        if (uiLabel)
        {
            uiLabel.text = Convert.ToString(singleBuilding.Level);
        }

        buildings[singleBuilding.ConstructType - 1].keyEvent = singleBuilding.ConstructType;
    }

    private void hideNotify()
    {
        foreach (UIButtonEventScript building in buildings)
        {
            Utils.SetActive(building.gameObject, false);
        }
    }

    void OnInfomation(int index)
    {
        if (index == 11)
        {
            SceneManager.Instance.loadScene(50108);
        }
        else
        {
            // The info scene is loaded before lookup so getSceneViewer can find it; the first
            // construct with the tapped type is passed in.
            SceneManager.Instance.loadScene(60002);
            if (GameCache.playerCities != null)
            {
                foreach (ConstructResponse response in GameCache.playerCities.ConstructResponseList)
                {
                    if (response.ConstructType == index)
                    {
                        SceneViewer scene = SceneManager.Instance.getSceneViewer(60002);
                        if (scene!=null)
                        {
                            BuildInfoViewScript _buildInfoScript = scene as BuildInfoViewScript;
                            _buildInfoScript.Response = response;
                        }
                            
                        break;
                    }
                }
            }
        }
    }
}

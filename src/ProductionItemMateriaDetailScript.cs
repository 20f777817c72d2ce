/*
 * Shows a material's icon, name and description whenever Response is set to a non-null value. The
 * guide action closes the panel, requests the task guide for the material's map and caches the
 * material id.
 */
using com.think.messages;
using UnityEngine;
using System;

public class ProductionItemMateriaDetailScript : SceneViewer
{
    public UISprite spriteIcon;
    public UILabel[] labelAttributes;

    private MaterialResponse response;
    public MaterialResponse Response
    {
        get
        {
            return response;
        }
        set
        {
            response = value;
            if (response != null)
            {
                Init();
            }
        }
    }

    private void Init()
    {
        spriteIcon.spriteName = Convert.ToString(response.Icon);
        labelAttributes[0].text = response.Name;
        // A description "a#b" puts a in the second label and b in the third; with no '#' the third
        // label stays empty.
        string[] strArr = response.Description.Split('#');
        labelAttributes[1].text = strArr[0];
        labelAttributes[2].text = string.Empty;
        if (strArr.Length > 1) {
            labelAttributes[2].text = strArr[1];
        }
    }

    //任务指引
    private void OnToView()
    {
        OnBack();
        SceneManager.Instance.GetTaskGuide(response.FindMap, false);
        GameCache.materialId = response.MaterialId;
    }
}

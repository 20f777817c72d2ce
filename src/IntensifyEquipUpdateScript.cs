/*
 * Keeps a list of equipment bags and one UILabel child per bag, named Equip plus its InstanceID,
 * showing the goods name and intensify level. Refresh rebuilds every row, RefreshSingle rewrites
 * the matching row in place, and OnSelect hands the chosen bag to the nearest parent SceneViewer
 * as OnSelectItem.
 */
using System.Collections.Generic;
using UnityEngine;
using com.think.messages;

/// <summary>装备列表: one row per equipment, named Equip + instance id; OnSelect sends the screen OnSelectItem.</summary>
public class IntensifyEquipUpdateScript : MonoBehaviour
{
    private List<BagResponse> list = new List<BagResponse>();

    public void Refresh(List<BagResponse> bags)
    {
        // DestroyImmediate removes the old rows at once, so rows with the same names are gone
        // before new ones are added; RefreshSingle looks rows up by name.
        foreach (Transform child in transform)
        {
            DestroyImmediate(child.gameObject);
        }
        // A null list becomes empty, so later loops see zero rows.
        list = bags ?? new List<BagResponse>();
        foreach (BagResponse bag in list)
        {
            UILabel label = new GameObject("Equip" + bag.InstanceID).AddComponent<UILabel>();
            label.transform.parent = transform;
            ShowRow(label, bag);
        }
    }

    public void RefreshSingle(BagResponse bag)
    {
        for (int i = 0; i < list.Count; i++)
        {
            if (list[i].InstanceID == bag.InstanceID)
            {
                list[i] = bag;
                ShowRow(transform.Find("Equip" + bag.InstanceID).GetComponent<UILabel>(), bag);
            }
        }
    }

    void ShowRow(UILabel label, BagResponse bag)
    {
        label.text = bag.ItemDetail.GoodsName + " +" + bag.ItemDetail.IntensifyLevel;
    }

    void OnSelect(int instanceId)
    {
        foreach (BagResponse bag in list)
        {
            if (bag.InstanceID == instanceId)
            {
                // Only the first bag with that instance id is sent; break ends the scan.
                NGUITools.FindInParents<SceneViewer>(gameObject).SendMessage("OnSelectItem", bag);
                break;
            }
        }
    }
}

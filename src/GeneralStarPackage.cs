using System.Collections.Generic;
using com.think.messages;
using UnityEngine;

/// <summary>
/// The badge list of the combining screen: a row for each badge stack; a tapped row sends
/// OnSelectionStarItem to MParnt.
/// </summary>
public class GeneralStarPackage : MonoBehaviour
{
    public GameObject MParnt { get; set; }

    private List<GeneralStarItem> items = new List<GeneralStarItem>();

    public List<StarBagResponse> playerStarBag
    {
        set
        {
            foreach (GeneralStarItem item in items)
            {
                Utils.SetActive(item.gameObject, false);
                Destroy(item.gameObject);
            }
            items.Clear();
            foreach (StarBagResponse star in value)
            {
                StarBag = star;
            }
        }
    }

    /// <summary>An updated stack replaces the row of the same badge, or adds one.</summary>
    public StarBagResponse StarBag
    {
        set
        {
            GeneralStarItem item = items.Find(i => i.Response.Star_id == value.Star_id);
            if (item == null)
            {
                item = new GameObject("GeneralStarItem" + value.Star_id).AddComponent<GeneralStarItem>();
                item.transform.parent = transform;
                item.Parent = MParnt;
                items.Add(item);
            }
            item.Response = value;
        }
    }
}

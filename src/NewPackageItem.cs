using UnityEngine;
using com.think.messages;

/// <summary>背包物品: the item that a package cell shows.</summary>
public class NewPackageItem : DraggableItem
{
    public virtual BagResponse Response { get; set; }
    public GameObject MParnt { get; set; }
}

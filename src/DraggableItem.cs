using UnityEngine;

/// <summary>The base of the items that can be dragged; SkipDragSelf keeps the item in place.</summary>
public class DraggableItem : MonoBehaviour
{
    public bool SkipDragSelf { get; set; }
}

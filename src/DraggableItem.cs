using UnityEngine;

/// <summary>The base of the items that can be dragged; SkipDragSelf keeps the item in place.</summary>
public class DraggableItem : MonoBehaviour
{
    public bool SkipDragSelf { get; set; }

    /// <summary>A drag that ends on nothing that takes the item: it goes back.</summary>
    protected virtual void Drop()
    {
        Back();
    }

    /// <summary>Puts the item back in its place under its parent.</summary>
    public void Back()
    {
        transform.localPosition = Vector3.zero;
    }
}

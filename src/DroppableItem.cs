using UnityEngine;

/// <summary>The base of the drop targets of draggable items: a dropped one is handed to doDrop.</summary>
public class DroppableItem : MonoBehaviour, IDroppable
{
    public void OnDrop(GameObject go)
    {
        DraggableItem dragItem = go.GetComponent<DraggableItem>();
        if (dragItem != null)
        {
            doDrop(dragItem);
        }
    }

    protected virtual void doDrop(DraggableItem dragItem)
    {
    }
}

using com.think.messages;
using UnityEngine;

/// <summary>
/// A body slot or bag cell of the ordnance screen. An item dropped on an open body slot is equipped
/// there; the exclusive slot (8) takes exclusive ordnance only.
/// </summary>
public class WeiPaiItemCellScript : MonoBehaviour, IDroppable
{
    /// <summary>The cell's slot: its place under its container.</summary>
    public int index
    {
        get
        {
            int i = 0;
            foreach (Transform t in transform.parent)
            {
                if (t == transform)
                {
                    return i;
                }
                i++;
            }
            return -1;
        }
    }

    public WeiPaiPackageViewScript ParentViewer { get; set; }
    public WeiPaiItemInfoScript DataViewer { get; set; }
    public bool IsLock { get; set; }

    public bool IsExclusive
    {
        get { return index == 8 && IsBody; }
    }

    bool IsBody
    {
        get { return ParentViewer != null && transform.parent == ParentViewer.tranBody; }
    }

    public void OnDrop(GameObject go)
    {
        WeiPaiItemInfoScript item = go.GetComponent<WeiPaiItemInfoScript>();
        if (item == null)
        {
            return;
        }
        if (IsLock || !IsBody || IsExclusive && item.Response.OrdnanceDetail.Exclusive_general == null)
        {
            item.Back();
        }
        else
        {
            ParentViewer.OnMoveOrdanceGeneral(item, this);
        }
    }
}

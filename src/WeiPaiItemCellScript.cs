using com.think.messages;
using UnityEngine;

/// <summary>
/// A body slot or bag cell of the ordnance screen. An item dropped on an open body slot is equipped
/// there; the exclusive slot (8) takes exclusive ordnance only.
/// </summary>
public class WeiPaiItemCellScript : MonoBehaviour, IDroppable
{
    public int index;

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

    /// <summary>
    /// Stand-in for the cells that the screen's prefab holds: an empty container gets count cells,
    /// named so that their order by name is their index.
    /// </summary>
    public static void Fill(Transform container, string prefix, int count)
    {
        for (int i = container.childCount; i < count; i++)
        {
            GameObject cell = new GameObject(prefix + i.ToString("D2"));
            cell.transform.parent = container;
            cell.AddComponent<BoxCollider>();
            cell.AddComponent<WeiPaiItemCellScript>().index = i;
        }
    }
}

/*
 * Shows a list of items a general could equip. Each row is a NewPackageItem_Bag whose MParnt is
 * this object, so tapping a row calls OperationItem here. That call sends an equip request for the
 * general id stored by SetItemList, then closes the scene.
 */
using UnityEngine;
using System.Collections.Generic;
using com.think.messages;

public class PackageEquipmentViewer : SceneViewer
{
    public GameObject objPrfabs;
    public UIGrid grid;

    int generalId;

    public void SetItemList(List<BagResponse> items, int _generalId)
    {
        generalId = _generalId;
        // Each call adds rows to the grid; rows from earlier calls stay.
        for (int i = 0; i < items.Count; i++)
        {
            GameObject itemObject = Utils.getInst(grid.gameObject, objPrfabs);
            if (itemObject != null)
            {
                NewPackageItem_Bag script = itemObject.GetComponent<NewPackageItem_Bag>();
                script.Response = items[i];
                script.MParnt = base.gameObject;
            }
        }
        grid.Reposition();
    }

    /// <summary>
    /// Reached by SendMessage from NewPackageItem_Bag.OnSelection under its default FunctionName.
    /// </summary>
    void OperationItem(BagResponse response)
    {
        //装备物品
        RequestFactory.GetPackageOperation(PackageOperationResponse.OperationType.UPDATE,
            generalId,
            response.InstanceID, response.Index);

        OnBack();
    }
}

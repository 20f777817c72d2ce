/*
 * Holds the item, wash data, stone shop reply and stone count that are set on it; assigning
 * Response writes each batch wash result into the matching row of upgradeXiLianAll.
 */
using com.think.messages;

/// <summary>批量洗练 (60807): holds what the refining panel hands it; the batch reply fills the rows.</summary>
public class UpgradeXiLianAllViewer : SceneViewer
{
    public UpgradeXiLianAll upgradeXiLianAll;
    public UILabel labelXiLianShi;

    public ItemDetailResponse ItemDetailResponse { get; set; }
    public EquipmentWashBaseDataResponse EquipmentWashBaseDataResponse { get; set; }
    public WashStoneShopResponse WashStoneShopResponse { get; set; }
    public int WashStoneNum { get; set; }

    public EquipmentWashBatchResponse Response
    {
        set
        {
            // Stops at the shorter of the rows and the results: with 5 rows and 3 results, rows 0
            // to 2 are filled and rows 3 and 4 are left as they were.
            for (int i = 0; i < upgradeXiLianAll.itemList.Length && i < value.WashList.Count; i++)
            {
                foreach (EquipWashTroughResponse trough in value.WashList[i].EquipWashTroughResponseList)
                {
                    upgradeXiLianAll.itemList[i].SetLabelSingle(trough, upgradeXiLianAll.gameObject);
                }
            }
            // Runs after every row has been written.
            upgradeXiLianAll.SetInfo();
        }
    }

    public void SetXiLianShi(int value)
    {
        labelXiLianShi.text = value.ToString();
    }

    public void OnLockXiLianItems(bool[] lockedList)
    {
    }
}

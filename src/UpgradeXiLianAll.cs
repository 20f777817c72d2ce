/*
 * Holds references to a set of checkboxes and UpgradeXiLianAllItem rows for a combined view.
 */
using UnityEngine;

public class UpgradeXiLianAll : MonoBehaviour
{
    public UICheckbox[] checkBoxList;
    public UpgradeXiLianAllItem[] itemList;

    public void SetInfo()
    {
        for (int i = 0; i < itemList.Length; i++)
        {
            UpgradeXiLianAllItem item = itemList[i];
        }
    }
}

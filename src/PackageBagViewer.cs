/*
 * Scene viewer for the bag that receives OnPackage key events and sorts them by OperationType
 * value: close, all, equipment and treasure.
 */
using com.think.data.cache.package;
using com.think.messages;
using com.think.ui.package2;
using UnityEngine;
public class PackageBagViewer : SceneViewer
{
    public PackageBagViewer()
    {
    }

    private void OnPackage(int keyEvent)
    {
        switch (keyEvent)
        {
            //关闭
            case (int)OperationType.Event_Close:
                break;
            //全部
            case (int)OperationType.Event_All:
                break;
            //装备
            case (int)OperationType.Event_Equip:
                break;
            //珍品
            case (int)OperationType.Event_Treasure:
                break;
        }
    }
}

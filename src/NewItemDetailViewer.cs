using com.think.messages;
using com.think.ui.package2;

/// <summary>物品详情 (60240) of the equipment screen: its buttons use, wear, take off or upgrade the item.</summary>
public class NewItemDetailViewer : SceneViewer
{
    public GeneralResponse General { get; set; }
    public BagResponse Response { get; set; }

    void OnOperation(int keyEvent)
    {
        NewPackageViewer viewer = FindObjectOfType<NewPackageViewer>();
        bool done = keyEvent == 0 ? viewer.wear(Response, General) : viewer.OperationItem((OperationType)keyEvent, Response);
        if (done)
        {
            OnBack();
        }
    }
}

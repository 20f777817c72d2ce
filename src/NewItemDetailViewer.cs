using com.think.messages;
using com.think.ui.package2;

/// <summary>
/// 物品详情 (60240) of the equipment screen: its buttons wear the item on General, or hand the
/// operation (OperationType) to the equipment screen, and close.
/// </summary>
public class NewItemDetailViewer : SceneViewer
{
    public GeneralResponse General { get; set; }
    public BagResponse Response { get; set; }

    void OnOperation(int keyEvent)
    {
        if (FindObjectOfType<NewPackageViewer>().OperationItem((OperationType)keyEvent, Response))
        {
            OnBack();
        }
    }

    void OnWear()
    {
        if (FindObjectOfType<NewPackageViewer>().wear(Response, General))
        {
            OnBack();
        }
    }
}

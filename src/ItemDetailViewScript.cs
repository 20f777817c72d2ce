using com.think.messages;

/// <summary>
/// 物品详情 (60008) of the package screen: shows the item; its buttons hand the operation
/// (PackageViewScript.Event_Use ... Event_Up) to the package screen and close.
/// </summary>
public class ItemDetailViewScript : SceneViewer
{
    public UILabel labelName;
    public UILabel labelDescription;

    private BagResponse response;

    public PackageViewScript PackageViewer { get; set; }
    /// <summary>0 the bag, 1 worn.</summary>
    public int ItemType { get; set; }

    public BagResponse Response
    {
        get { return response; }
        set
        {
            response = value;
            labelName.text = response.ItemDetail.GoodsName;
            labelDescription.text = response.ItemDetail.Description;
        }
    }

    void OnOperation(int keyEvent)
    {
        if (PackageViewer.OperationItem(keyEvent, response))
        {
            OnBack();
        }
    }
}

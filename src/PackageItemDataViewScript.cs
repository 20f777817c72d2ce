using UnityEngine;
using com.think.messages;

/// <summary>The item shown in a package cell; a tap sends OnActivatePackageItem to its screen.</summary>
public class PackageItemDataViewScript : DraggableItem
{
    public UISprite icon;
    public UILabel num;
    public TweenPosition packTween;
    public TweenScale packScal;

    private BagResponse response;

    public PackageItemCellViewScript CellViewer { get; set; }

    public BagResponse Response
    {
        get { return response; }
        set
        {
            response = value;
            icon.spriteName = response.ItemDetail.IconID.ToString();
            num.text = response.Nums.ToString();
        }
    }

    void OnClick()
    {
        SceneViewer viewer = NGUITools.FindInParents<SceneViewer>(gameObject);
        if (viewer != null)
        {
            viewer.SendMessage("OnActivatePackageItem", this, SendMessageOptions.DontRequireReceiver);
        }
    }
}

/*
 * The item view inside a package cell. Setting Response stores the bag in the base NewPackageItem,
 * then shows its icon id as the sprite name and its count. A click forwards this view to the
 * nearest SceneViewer as OnActivatePackageItem.
 */
using UnityEngine;
using com.think.messages;

/// <summary>The item shown in a package cell; a tap sends OnActivatePackageItem to its screen.</summary>
public class PackageItemDataViewScript : NewPackageItem
{
    public UISprite icon;
    public UILabel num;
    public TweenPosition packTween;
    public TweenScale packScal;

    public PackageItemCellViewScript CellViewer { get; set; }

    public override BagResponse Response
    {
        get { return base.Response; }
        set
        {
            // The base is set first, so the getter already returns the new bag.
            base.Response = value;
            icon.spriteName = value.ItemDetail.IconID.ToString();
            num.text = value.Nums.ToString();
        }
    }

    void OnClick()
    {
        SceneViewer viewer = NGUITools.FindInParents<SceneViewer>(gameObject);
        // With no SceneViewer parent the click is dropped.
        if (viewer != null)
        {
            viewer.SendMessage("OnActivatePackageItem", this, SendMessageOptions.DontRequireReceiver);
        }
    }
}

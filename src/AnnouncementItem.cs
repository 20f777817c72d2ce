/*
 * One expandable announcement row: Data fills the title and text, and OnInfomation plays the row's
 * tweens, with the first tween calling EndInfomation when done so the parent table is laid out
 * again.
 */
using System;
using UnityEngine;

public class AnnouncementItem : MonoBehaviour
{
    #region Attribute
    public UILabel labelTitle;
    public UILabel labelContent;
    public UISprite spriteArrow;

    public GameObject tweenRoot;

    private bool isOpen = false;

    public AnnouncementViewer2 parentView { get; set; }
    #endregion

    #region AnnouncementDataItem
    public AnnouncementDataItem Data
    {
        set
        {
            AnnouncementDataItem aItem = value;
            labelTitle.text = aItem.title;
            labelContent.text = aItem.message;
        }
    }
    #endregion

    #region Method
    private UIButtonTween[] tweens;

    public void OnInfomation(bool forward)
    {
        // Tweens are collected once from tweenRoot and reused afterwards.
        if (tweens == null && tweenRoot != null) { 
            tweens = tweenRoot.GetComponents<UIButtonTween>();
        }
        if (tweens != null)
        {
            tweens[0].eventReceiver = gameObject;
            tweens[0].callWhenFinished = "EndInfomation";
            foreach (UIButtonTween tw in tweens)
            {
                // Forward is set for this run and switched back to Toggle in EndInfomation.
                tw.playDirection = AnimationOrTween.Direction.Forward;
                tw.Play(forward);
            }
        }
    }

    private void EndInfomation()
    {
        foreach (UIButtonTween tw in tweens)
        {
            tw.playDirection = AnimationOrTween.Direction.Toggle;
        }
        // Clearing the callback stops a later tween run from calling EndInfomation again.
        tweens[0].eventReceiver = null;
        tweens[0].callWhenFinished = string.Empty;

        parentView.resetTable();
    }

    private void EndScale()
    {
        parentView.resetTable();
    }
    #endregion
}

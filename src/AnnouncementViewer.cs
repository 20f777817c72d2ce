/*
 * Shows a system announcement: setting Response stores the message and passes its Content to the
 * label.
 */
using System;
using UnityEngine;
using com.think.messages;
using com.think.data.activity;

public class AnnouncementViewer : SceneViewer
{
    #region Attribute
    public UILabel labelContent;

    private SystemAnnouncesResponse response;
    #endregion

    #region SystemAnnouncesResponse
    public SystemAnnouncesResponse Response {
        set {
            response = value;
            Content = response.Content;
        }
    }

    public string Content
    {
        set
        {            
            labelContent.text = value;
            // Added after the text is set, so the collider matches the new text.
            NGUITools.AddWidgetCollider(labelContent.gameObject);
        }
    }
    #endregion
}

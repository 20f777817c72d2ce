/*
 * Builds an announcement screen. On start it makes one tab button for each AnnouncementType value,
 * each wired to send its clicks to this object, then calls Refresh. Refresh rebuilds the rows for
 * the current type from AnnouncementManager and updates every tab's state. A tab click arrives as
 * OnFunction, which sets the current type and refreshes again.
 */
using System.Collections.Generic;
using UnityEngine;
using com.think.data.activity;

/// <summary>
/// 公告列表: a tab for each announcement type and a row for each announcement of the current one.
/// The current tab and the tabs of types with no announcements can't be clicked.
/// </summary>
public class AnnouncementViewer2 : SceneViewer
{
    public enum AnnouncementType : byte
    {
        SYSTEM = 1,
        ACTIVITY = 2,
        UPDATE = 3,
    }

    public static readonly string[] SPRITES_BACKGROUND_SMALL = { "announce_bg_system", "announce_bg_activity", "announce_bg_update" };
    public static readonly string[] SPRITES_NAME = { "announce_system", "announce_activity", "announce_update" };

    public GameObject prefabButtonItem;
    public GameObject prefabItem;
    public UIGrid gridButton;
    public UITable table;

    private List<AnnouncementButtonItem> buttons = new List<AnnouncementButtonItem>();
    /// <summary>
    /// Starts on SYSTEM, so the first Refresh shows the system announcements.
    /// </summary>
    private AnnouncementType current = AnnouncementType.SYSTEM;

    protected override void _OnStart()
    {
        base._OnStart();
        foreach (AnnouncementType type in System.Enum.GetValues(typeof(AnnouncementType)))
        {
            GameObject obj = Utils.getInst(gridButton.gameObject, prefabButtonItem);
            obj.name = "AnnouncementButtonItem" + (byte)type;
            obj.GetComponent<UIButtonEventScript>().receiver = gameObject;
            AnnouncementButtonItem button = obj.GetComponent<AnnouncementButtonItem>();
            button.setAnnouncementType(type);
            buttons.Add(button);
        }
        gridButton.Reposition();
        Refresh();
    }

    /// <summary>Makes the rows of the current type and marks the tabs.</summary>
    public void Refresh()
    {
        foreach (Transform child in table.transform)
        {
            // Old rows are destroyed before the new ones are made. Unity's Destroy acts at the end
            // of the frame, so the table may still hold them when resetTable runs.
            Destroy(child.gameObject);
        }
        List<AnnouncementDataItem> items = AnnouncementManager.instance.GetAnnouncements((byte)current);
        for (int i = 0; i < items.Count; i++)
        {
            GameObject obj = Utils.getInst(table.gameObject, prefabItem);
            obj.name = "AnnouncementItem" + i;
            AnnouncementItem item = obj.GetComponent<AnnouncementItem>();
            item.parentView = this;
            item.Data = items[i];
        }
        resetTable();
        foreach (AnnouncementButtonItem button in buttons)
        {
            button.setCurrent(button.AnnType == current);
            // Only the current tab is marked current. Every other tab is locked when its type has
            // no announcements, e.g. with no UPDATE entries the UPDATE tab stays locked.
            if (button.AnnType != current)
            {
                button.setLockState(AnnouncementManager.instance.GetAnnouncements((byte)button.AnnType).Count == 0);
            }
        }
    }

    void OnFunction(int key)
    {
        // The key is cast straight to AnnouncementType, so 2 selects ACTIVITY. No range check
        // happens here.
        current = (AnnouncementType)key;
        Refresh();
    }

    public void resetTable()
    {
        table.Reposition();
    }
}

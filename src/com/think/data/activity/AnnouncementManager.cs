/*
 * Holds the announcement list of the latest list reply and filters it by type on request. Each
 * call builds fresh items holding only title and message, so callers get new objects rather than
 * the stored replies.
 */
using System.Collections.Generic;
using com.think.messages;

namespace com.think.data.activity
{
    /// <summary>公告: the announcements of the list reply, by type.</summary>
    public class AnnouncementManager
    {
        public static readonly AnnouncementManager instance = new AnnouncementManager();

        private List<AnnouncementResponse> announcements = new List<AnnouncementResponse>();

        private AnnouncementManager()
        {
        }

        public AnnouncementListResponse Response
        {
            // Each reply replaces the whole list; nothing is merged into the old one.
            set { announcements = value.AnnouncementList; }
        }

        public List<AnnouncementDataItem> GetAnnouncements(byte type)
        {
            // An unknown type gives an empty list, not null.
            List<AnnouncementDataItem> list = new List<AnnouncementDataItem>();
            foreach (AnnouncementResponse announcement in announcements)
            {
                if (announcement.Type == type)
                {
                    AnnouncementDataItem item = new AnnouncementDataItem();
                    item.title = announcement.Title;
                    item.message = announcement.Message;
                    list.Add(item);
                }
            }
            return list;
        }
    }
}

/// <summary>公告: the title and text of one announcement row.</summary>
public class AnnouncementDataItem
{
    public string title;
    public string message;
}

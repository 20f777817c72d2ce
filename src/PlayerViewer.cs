/// <summary>玩家信息 (60085): the player shown.</summary>
public class PlayerViewer : SceneViewer
{
    public int UserID { get; set; }
    public long UserIDLong { get; set; }
}

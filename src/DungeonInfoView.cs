/// <summary>The drops of a dungeon.</summary>
public class DungeonInfoView : SceneViewer
{
    public string Content { get; set; }
}

/// <summary>The drops of a dungeon.</summary>
public class DungeonInfoView : SceneViewer
{
    public UILabel labelContent;

    public string Content
    {
        set { labelContent.text = value; }
    }
}

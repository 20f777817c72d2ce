/// <summary>The drops of a dungeon.</summary>
public class DungeonInfoView : SceneViewer
{
    public UILabel labelContent;

    public string Content
    {
        get { return labelContent.text; }
        set { labelContent.text = value; }
    }
}

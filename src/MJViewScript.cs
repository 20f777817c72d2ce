using com.think.messages;

/// <summary>觅武将: the general it seeks for.</summary>
public class MJViewScript : SceneViewer
{
    public GeneralResponse Response { get; set; }
}

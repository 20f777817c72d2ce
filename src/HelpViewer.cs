/// <summary>帮助 (60061): the help text of a screen.</summary>
public class HelpViewer : SceneViewer
{
    public string HelpText { get; set; }

    /// <summary>关闭询问.</summary>
    public void ClostAsk()
    {
    }
}

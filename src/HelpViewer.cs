/// <summary>帮助 (60061): the help text of a screen.</summary>
public class HelpViewer : SceneViewer
{
    public UILabel labelHelp;

    public string HelpText
    {
        set { labelHelp.text = value; }
    }

    /// <summary>关闭询问.</summary>
    public void ClostAsk()
    {
    }
}

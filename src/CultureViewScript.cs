using com.think.messages;

/// <summary>培养: the general it trains.</summary>
public class CultureViewScript : SceneViewer
{
    private GeneralResponse general;

    public void OnActivateGeneral(GeneralResponse general)
    {
        this.general = general;
    }
}

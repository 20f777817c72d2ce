/// <summary>A main screen; Exit while one is open.</summary>
public class CountryViewer : SceneViewer
{
    public static CountryViewer Instance = null;
    public static bool Exit { get { return Instance != null; } }

    protected override void _OnAwake()
    {
        Instance = this;
    }

    protected override void _OnDestroy()
    {
        Instance = null;
    }
}

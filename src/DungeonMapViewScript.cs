/// <summary>A main screen; Exit while one is open.</summary>
public class DungeonMapViewScript : SceneViewer
{
    public static DungeonMapViewScript Instance = null;
    public static bool Exit { get { return Instance != null; } }

    /// <summary>The general whose event the player won last.</summary>
    public int SuccGeneralId { get; private set; }

    public void SetDungeonGeneralIsSucc(int generalId)
    {
        SuccGeneralId = generalId;
    }

    protected override void _OnAwake()
    {
        Instance = this;
    }

    protected override void _OnDestroy()
    {
        Instance = null;
    }
}

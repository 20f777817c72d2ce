using com.think.messages;

/// <summary>The detail screen of an ordnance item.</summary>
public class WeiPaiItemDetailScript : SceneViewer
{
    public OrdnanceBagResponse Response { get; set; }
}

using com.think.messages;

/// <summary>The detail screen of an exclusive ordnance item.</summary>
public class ExclusiveOrdnanceViewScript : SceneViewer
{
    public OrdnanceBagResponse Response { get; private set; }

    public void SetOrdnanceBagResponse(OrdnanceBagResponse response, bool isOperate, bool isBag)
    {
        Response = response;
    }
}

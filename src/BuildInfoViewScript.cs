using com.think.messages;

/// <summary>建筑信息 (60002): the building shown.</summary>
public class BuildInfoViewScript : SceneViewer
{
    public ConstructResponse Response { get; set; }
}

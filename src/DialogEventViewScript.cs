using com.think.messages;

/// <summary>The activity picture's dialog.</summary>
public class DialogEventViewScript : SceneViewer
{
    public SkipHintResponse Response { get; set; }
}

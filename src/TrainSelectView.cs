using com.think.messages;

/// <summary>校场选择: the site it shows.</summary>
public class TrainSelectView : SceneViewer
{
    public PlayerTrainResponse Response { get; set; }
}

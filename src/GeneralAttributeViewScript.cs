using com.think.messages;

/// <summary>武将属性 (60038): the attributes of a general.</summary>
public class GeneralAttributeViewScript : SceneViewer
{
    public GeneralResponse Response { get; set; }
}

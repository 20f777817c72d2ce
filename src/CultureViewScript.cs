using com.think.messages;

/// <summary>培养: the screen the investiture screen opens for a general.</summary>
public class CultureViewScript : SceneViewer
{
    public void OnActivateGeneral(GeneralResponse general)
    {
    }
}

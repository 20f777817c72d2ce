/// <summary>
/// A screen that only adds the isFindPassName flag to SceneViewer.
/// </summary>
public class ActiveEMailViewer : SceneViewer
{
    public bool isFindPassName;
}

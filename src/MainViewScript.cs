/// <summary>主界面.</summary>
public class MainViewScript : SceneViewer
{
}

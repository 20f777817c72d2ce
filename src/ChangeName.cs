/// <summary>改名 (60642): the screen that item 1812 opens.</summary>
public class ChangeName : SceneViewer
{
}

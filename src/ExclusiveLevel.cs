/// <summary>专属关卡: the open one, if any, closes when the enhancing screen starts.</summary>
public class ExclusiveLevel : SceneViewer
{
    public static bool Exit;
    public static ExclusiveLevel Instance;
}

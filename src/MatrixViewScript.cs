/// <summary>The matrix screen; Exit is set while its leaving is not done.</summary>
public class MatrixViewScript : SceneViewer
{
    public static bool Exit;
    public static MatrixViewScript Instance;
}

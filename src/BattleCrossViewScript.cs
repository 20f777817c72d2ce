/// <summary>跨服争霸 (60611).</summary>
public class BattleCrossViewScript : SceneViewer
{
}

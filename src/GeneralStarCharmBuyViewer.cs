/// <summary>Buys a badge charm: CharmType 0 protection, 1 luck.</summary>
public class GeneralStarCharmBuyViewer : SceneViewer
{
    public byte CharmType { get; set; }
}

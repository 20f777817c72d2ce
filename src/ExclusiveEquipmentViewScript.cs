/// <summary>专属装备: the exclusive equipment of the general asked for.</summary>
public class ExclusiveEquipmentViewScript : SceneViewer
{
    public static int GeneralId { get; set; }
}

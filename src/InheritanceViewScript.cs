/// <summary>传承 (60118): the inheritance screen of a general.</summary>
public class InheritanceViewScript : SceneViewer
{
    public int GeneralId { get; set; }
}

/// <summary>The base of the king's-war screens: the fight type they show.</summary>
public class KingWarTop : SceneViewer
{
    public virtual byte Kings_fight_type { get; set; }
}

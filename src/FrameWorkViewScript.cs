using UnityEngine;

/// <summary>The frame of a screen; it shows the fight capacity.</summary>
public class FrameWorkViewScript : MonoBehaviour
{
    public bool IsImmediateFightCapaCity { get; set; }

    public void ImmediateFightCapaCity()
    {
    }
}

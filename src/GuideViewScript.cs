using UnityEngine;
using com.think.data.global;

/// <summary>The guide bubble beside a node.</summary>
public class GuideViewScript : MonoBehaviour
{
    public enum Direction
    {
        Left,
        Right,
        Up,
        Down
    }

    public GuideItem GuideItem { get; set; }
}

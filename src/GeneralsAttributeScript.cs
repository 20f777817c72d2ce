using UnityEngine;

/// <summary>The general that a generals operation is for.</summary>
public class GeneralsAttributeScript : MonoBehaviour
{
    public int Id { get; set; }
    public bool HasOwnership { get; set; }
}

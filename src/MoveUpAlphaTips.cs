using UnityEngine;

/// <summary>A floating tip (OTHER_Tip1): its label shows the text.</summary>
public class MoveUpAlphaTips : MonoBehaviour
{
    public UILabel label;
}

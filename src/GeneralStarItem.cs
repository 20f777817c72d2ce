using com.think.messages;
using UnityEngine;

/// <summary>A row of the badge list; a tap selects it.</summary>
public class GeneralStarItem : MonoBehaviour
{
    public GameObject Parent { get; set; }
    public StarBagResponse Response { get; set; }

    void OnClick()
    {
        Parent.SendMessage("OnSelectionStarItem", this, SendMessageOptions.DontRequireReceiver);
    }
}

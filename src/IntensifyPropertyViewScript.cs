/*
 * Holds the selected equipment bag and shows it as name plus level, for example a level 3 item
 * reads "Name +3".
 */
using UnityEngine;
using com.think.messages;

/// <summary>强化: the selected equipment's name and level.</summary>
public class IntensifyPropertyViewScript : MonoBehaviour
{
    public UILabel labelName;

    private BagResponse response;
    public BagResponse Response
    {
        get { return response; }
        set
        {
            response = value;
            // A null bag clears the label instead of reading ItemDetail.
            labelName.text = value == null ? string.Empty : value.ItemDetail.GoodsName + " +" + value.ItemDetail.IntensifyLevel;
        }
    }
}

/*
 * Keeps the general on show and puts its name on labelName, blanking the label when the general is
 * null.
 */
using UnityEngine;
using com.think.messages;

/// <summary>The attributes panel of the general on show.</summary>
public class NewGeneralAttribute : MonoBehaviour
{
    public UILabel labelName;

    private GeneralResponse response;

    public GeneralResponse Response
    {
        get { return response; }
        set
        {
            response = value;
            // Null is allowed here, so setting Response to null clears the panel without reading
            // Name.
            labelName.text = response == null ? "" : response.Name;
        }
    }
}

/*
 * Sets the helper bubble's label from a string; OnReset_ blanks it with an empty string.
 */
using UnityEngine;

/// <summary>The helper's speech bubble.</summary>
public class HelpMMScript : MonoBehaviour
{
    public UILabel labelTips;

    public void AddHelpTips(string str)
    {
        labelTips.text = str;
    }

    public void OnReset_()
    {
        labelTips.text = string.Empty;
    }
}

/*
 * Row that writes a single pay record string into its label.
 */
using UnityEngine;

public class PayLogItem : MonoBehaviour
{
    public UILabel labelLog;

    public string Log
    {
        set { labelLog.text = value; }
    }
}

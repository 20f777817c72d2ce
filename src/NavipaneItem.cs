using UnityEngine;
using com.think.manager.clientevent;

/// <summary>A tab of a frame.</summary>
public class NavipaneItem : MonoBehaviour
{
    public iGuideNotify Notify;
}

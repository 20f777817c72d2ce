// Stand-in for NGUI's widgets (not NGUI itself): they hold what the code sets and draw nothing.
using UnityEngine;

public partial class UIWidget : MonoBehaviour
{
    public Color color = Color.white;
    public float alpha { get { return color.a; } set { color.a = value; } }
    /// <summary>
    /// Does nothing here, while in NGUI it snaps the widget's size and position to whole pixels.
    /// </summary>
    public virtual void MakePixelPerfect() { }
}

public partial class UILabel : UIWidget
{
    public string text = "";
    public int lineWidth;
    public int maxLineCount;
    public Vector2 relativeSize = Vector2.zero;
}

public partial class UISprite : UIWidget
{
    public string spriteName = "";
}

public partial class UISlicedSprite : UISprite { }

public partial class UITexture : UIWidget
{
    public Material material;
}

public partial class UIInput : MonoBehaviour
{
    public string text = "";
}

/// <summary>The check box: isChecked tells eventReceiver's functionName of each change.</summary>
public partial class UICheckbox : MonoBehaviour
{
    public GameObject eventReceiver;
    public string functionName = "OnActivate";
    public Transform radioButtonRoot;
    /// <summary>The guide node told of taps (the game's FunctionNotify).</summary>
    public MonoBehaviour Notify { get; set; }
    bool mChecked;
    public bool isChecked
    {
        get { return mChecked; }
        set
        {
            if (mChecked == value) return;
            mChecked = value;
            if (eventReceiver != null && !string.IsNullOrEmpty(functionName))
                eventReceiver.SendMessage(functionName, value, SendMessageOptions.DontRequireReceiver);
        }
    }
    /// <summary>A tap toggles it; in a radio group (radioButtonRoot) it checks it and unchecks the others.</summary>
    void OnClick()
    {
        if (radioButtonRoot == null) { isChecked = !isChecked; return; }
        foreach (UICheckbox cb in radioButtonRoot.GetComponentsInChildren<UICheckbox>(true))
            if (cb != this && cb.radioButtonRoot == radioButtonRoot) cb.isChecked = false;
        isChecked = true;
    }
}

public partial class UISlider : MonoBehaviour
{
    public float sliderValue;
}

/// <summary>UIGrid and UITable: Reposition orders the active children by name, same names kept in their order.</summary>
public partial class UIGrid : MonoBehaviour
{
    public bool repositionNow;
    /// <summary>
    /// Only reorders the active children by name and places nothing, while NGUI's UIGrid lays
    /// children out in cells and sorts them by name only when sorted is set.
    /// </summary>
    public void Reposition() { UITable.Order(transform); repositionNow = false; }
}

public partial class UITable : MonoBehaviour
{
    public bool repositionNow;
    public void Reposition() { Order(transform); repositionNow = false; }

    internal static void Order(Transform t)
    {
        System.Collections.Generic.List<Transform> list = new System.Collections.Generic.List<Transform>();
        foreach (Transform c in t) if (c.gameObject.activeSelf) list.Add(c);
        foreach (Transform c in System.Linq.Enumerable.OrderBy(list, x => x.name, System.StringComparer.Ordinal)) c.SetParent(t);
    }
}


public class UIDrawCall
{
    public enum Clipping { None, HardClip, AlphaClip, SoftClip }
}

public partial class UIPanel : MonoBehaviour
{
    public Vector4 clipRange;
    public UIDrawCall.Clipping clipping;
}

public partial class UIDraggablePanel : MonoBehaviour
{
    public void ResetPosition() { }
    public void MoveRelative(Vector3 relative) { transform.localPosition = transform.localPosition + relative; }
    public void MoveAbsolute(Vector3 absolute) { MoveRelative(absolute); }
    public UIPanel panel { get { return GetComponent<UIPanel>(); } }
    /// <summary>
    /// Always false and moves nothing here, while NGUI's returns whether it had to move the panel
    /// back inside its bounds.
    /// </summary>
    public bool RestrictWithinBounds(bool instant) { return false; }
}

public partial class UIDragPanelContents : MonoBehaviour
{
    public UIDraggablePanel draggablePanel;
    /// <summary>The guide node told of taps (the game's FunctionNotify).</summary>
    public MonoBehaviour Notify { get; set; }
}

public partial class UIRoot : MonoBehaviour
{
    public int manualHeight = 640;
    public int activeHeight { get { return manualHeight; } }
    public float pixelSizeAdjustment { get { return (float)manualHeight / Screen.height; } }
}

public partial class UICamera : MonoBehaviour
{
    public static RaycastHit lastHit;
}


/// <summary>The event listener: the delegates a tap calls; nothing taps here but the host's send.</summary>
public partial class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public VoidDelegate onClick;
    void OnClick() { if (onClick != null) onClick(gameObject); }
    public static UIEventListener Get(GameObject go)
    {
        UIEventListener l = go.GetComponent<UIEventListener>();
        return l != null ? l : go.AddComponent<UIEventListener>();
    }
}

public static class NGUITools
{
    public static void SetActive(GameObject go, bool state) { if (go != null) go.SetActive(state); }
    public static BoxCollider AddWidgetCollider(GameObject go)
    {
        BoxCollider c = go.GetComponent<BoxCollider>();
        return c != null ? c : go.AddComponent<BoxCollider>();
    }
    /// <summary>
    /// The layer is ignored and any camera is returned, while NGUI returns a camera whose culling
    /// mask includes that layer.
    /// </summary>
    public static Camera FindCameraForLayer(int layer) { return Object.FindObjectOfType<Camera>(); }
    public static T FindInParents<T>(GameObject go) where T : Component
    {
        for (Transform t = go == null ? null : go.transform; t != null; t = t.parent)
        {
            T[] found = t.gameObject.GetComponents<T>();
            if (found.Length > 0) return found[0];
        }
        return null;
    }
}

public partial class UIGrid
{
    public static int SortByName(Transform a, Transform b) { return string.CompareOrdinal(a.name, b.name); }
}

/// <summary>NGUI's drag-and-drop root: dragged items are moved under it.</summary>
public class DragDropRoot : MonoBehaviour
{
    public static Transform root;
    void Awake() { root = transform; }
}

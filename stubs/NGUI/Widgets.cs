// Stand-in for NGUI's widgets (not NGUI itself): they hold what the code sets and draw nothing.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color = Color.white;
    public float alpha { get { return color.a; } set { color.a = value; } }
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UISprite : UIWidget
{
    public string spriteName = "";
}

public class UIInput : MonoBehaviour
{
    public string text = "";
}

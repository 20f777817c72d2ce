using UnityEngine;

public class Color_
{
    /// <summary>服务器状态颜色: 0 关闭 gray, 1 流畅 green, 2 繁忙 yellow, other 爆满 red.</summary>
    public static Color GetServerState(int state)
    {
        switch (state)
        {
            case 0: return Color.gray;
            case 1: return Color.green;
            case 2: return Color.yellow;
            default: return Color.red;
        }
    }

    public static Color GetColor(int r, int g, int b)
    {
        return new Color(r / 255f, g / 255f, b / 255f);
    }
}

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

    /// <summary>冷却颜色: 0 green (free), other red (busy).</summary>
    public static Color GetCdColor(byte color)
    {
        return color == 0 ? Color.green : Color.red;
    }

    /// <summary>品质颜色: 1 green, 2 blue, 3 purple, 4 orange, other white.</summary>
    public static Color GetTraitColor(byte trait)
    {
        switch (trait)
        {
            case 1: return Color.green;
            case 2: return new Color(0, 0.5f, 1);
            case 3: return new Color(0.7f, 0.2f, 1);
            case 4: return new Color(1, 0.5f, 0);
            default: return Color.white;
        }
    }

    public static Color GetColor(int r, int g, int b)
    {
        return new Color(r / 255f, g / 255f, b / 255f);
    }
}

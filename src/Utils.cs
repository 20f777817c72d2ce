using UnityEngine;

public class Utils
{
    /// <summary>Instantiates the prefab as an active child of parent, named as the prefab.</summary>
    public static GameObject getInst(GameObject parent, GameObject prefab)
    {
        GameObject go = (GameObject)Object.Instantiate(prefab);
        go.name = prefab.name;
        if (parent != null)
        {
            go.transform.parent = parent.transform;
        }
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;
        go.SetActive(true);
        return go;
    }

    public static GameObject getInst(GameObject parent, Object prefab)
    {
        return getInst(parent, (GameObject)prefab);
    }

    public static void SetActive(GameObject go, bool state)
    {
        if (go != null)
        {
            go.SetActive(state);
        }
    }

    public static bool IsActive(GameObject go)
    {
        return go != null && go.activeSelf;
    }

    /// <summary>Replaces key by value in text.</summary>
    public static string replace(string text, string key, string value)
    {
        return text.Replace(key, value);
    }

    /// <summary>Replaces each key by the value at its index.</summary>
    public static string replace(string text, string[] keys, string[] values)
    {
        for (int i = 0; i < keys.Length; i++)
        {
            text = text.Replace(keys[i], values[i]);
        }
        return text;
    }

    /// <summary>Seconds as "HH:MM:SS".</summary>
    public static string GetDurationTimeString(long seconds)
    {
        if (seconds < 0)
        {
            seconds = 0;
        }
        return string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds / 60 % 60, seconds % 60);
    }

    private static readonly System.Random random = new System.Random();

    /// <summary>A random number from min to max, both included.</summary>
    public static int GetRand(int min, int max)
    {
        return random.Next(min, max + 1);
    }

    /// <summary>A texture from Resources; missing art is a blank placeholder named after its path.</summary>
    public static Texture LoadTextureAsResource(string path)
    {
        Texture texture = Resources.Load(path) as Texture;
        if (texture == null)
        {
            texture = new Texture2D();
            texture.name = path;
        }
        return texture;
    }

    /// <summary>Instantiates the prefab as an active child of parent with that scale, position and rotation.</summary>
    public static GameObject getInst(GameObject parent, Object prefab, Vector3 scale, Vector3 position, Quaternion rotation)
    {
        GameObject go = getInst(parent, (GameObject)prefab);
        go.transform.localScale = scale;
        go.transform.localPosition = position;
        go.transform.localRotation = rotation;
        return go;
    }

    /// <summary>The first T on t or its parents, looking up at most depth levels.</summary>
    public static T findParent<T>(Transform t, int depth) where T : Component
    {
        for (int i = 0; t != null && i <= depth; i++, t = t.parent)
        {
            T[] found = t.GetComponents<T>();
            if (found.Length > 0)
            {
                return found[0];
            }
        }
        return null;
    }

    private static System.Collections.Generic.HashSet<string> generalIcons = new System.Collections.Generic.HashSet<string>();

    /// <summary>武将头像: shows the general's icon on the sprite, keeping it loaded until DelGeneralSpriteIcon.</summary>
    public static bool ChangeGeneralSpriteIcon(UISprite sprite, string icon)
    {
        if (sprite == null)
        {
            return false;
        }
        generalIcons.Add(icon);
        sprite.spriteName = icon;
        return true;
    }

    public static void DelGeneralSpriteIcon(string icon)
    {
        generalIcons.Remove(icon);
    }

    /// <summary>Instantiates the prefab as an active child of the transform given (not of parent).</summary>
    public static GameObject getInst(GameObject parent, Object prefab, Transform transform)
    {
        return getInst(transform.gameObject, prefab);
    }

    /// <summary>The colour as NGUI's hex code, rrggbb.</summary>
    public static string ColorToStringBy16(Color color)
    {
        return ((int)(color.r * 255)).ToString("x2") + ((int)(color.g * 255)).ToString("x2") + ((int)(color.b * 255)).ToString("x2");
    }

    /// <summary>Milliseconds since 1970.</summary>
    public static long getCurrentTime()
    {
        return System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }

    /// <summary>Packs four bytes into an int, the first highest.</summary>
    public static int GetIntData(byte b1, byte b2, byte b3, byte b4)
    {
        return (b1 << 24) | (b2 << 16) | (b3 << 8) | b4;
    }

    /// <summary>Orders by object name.</summary>
    public static int SortByNameTrans(Component a, Component b)
    {
        return string.CompareOrdinal(a.name, b.name);
    }

    /// <summary>A sum for display: from 100000 on in 万 (rounded down), else as it is.</summary>
    public static string dataConversion(long value)
    {
        return value >= 100000 ? value / 10000 + "万" : value.ToString();
    }

    /// <summary>As getInst, placed at position.</summary>
    public static GameObject getInst(GameObject parent, GameObject prefab, Vector3 position)
    {
        GameObject go = getInst(parent, prefab);
        go.transform.localPosition = position;
        return go;
    }

    /// <summary>订单号: the goods id, the time and a random part.</summary>
    public static string createTradeNo(int goodsId)
    {
        return goodsId + System.DateTime.Now.ToString("yyyyMMddHHmmss") + GetRand(1000, 9999);
    }

    /// <summary>An amount as text, in 万 from 100000 on.</summary>
    public static string convertData(long value)
    {
        return dataConversion(value);
    }
}

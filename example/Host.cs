// The host: does Unity's part and no more. It registers the levels, loads level 0, runs frames
// on the stand-in clock and carries out commands, one a line, printing what happens.
using System;
using System.IO;
using System.Text;
using GameServer;
using LitJson;
using UnityEngine;

public static class Host
{
    /// <summary>Registers the levels and loads level 0.</summary>
    public static void Start()
    {
        Engine.Levels[0] = () => new GameObject("Logo").AddComponent<LogoView>();
        Engine.Levels[1] = () => new GameObject("GameStart").AddComponent<GameStart>();
        Engine.LoadLevel(0);
    }

    /// <summary>Carries out one command; returns false on quit.</summary>
    public static bool Run(string line, TextWriter output)
    {
        string[] words = line.Trim().Split(new[] { ' ' }, 4, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#")) return true;
        switch (words[0])
        {
            case "quit":
                return false;
            case "tick":
                Engine.Tick(float.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture));
                break;
            case "show":
                foreach (GameObject root in Engine.Roots) Show(root, 0, output);
                break;
            case "send":
                Target(words[1], output)?.SendMessage(words[2], words[2] == "OnDrop" ? GameObject.Find(words[3]) : Argument(words, 3), SendMessageOptions.RequireReceiver);
                Engine.Frame();
                break;
            case "input":
                UIInput input = First<UIInput>(Target(words[1], output));
                if (input != null) input.text = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries)[2];
                break;
            case "open":
                SceneManager.Instance.loadScene(int.Parse(words[1]));
                Engine.Frame();
                break;
            case "reply":
                Type type = typeof(SceneManager).Assembly.GetType("com.think.messages." + words[2]);
                Server.Reply(short.Parse(words[1]), FromJson(words.Length > 3 ? words[3] : "{}", type));
                Engine.Frame();
                break;
            case "sent":
                foreach (string request in Server.TakeRequests()) output.WriteLine("sent " + request);
                break;
            default:
                output.WriteLine("unknown command: " + words[0]);
                break;
        }
        return true;
    }

    /// <summary>LitJson fills the message; one with a byte-keyed map, which LitJson can't fill, is filled from the parsed tree.</summary>
    static object FromJson(string json, Type type)
    {
        try { return JsonMapper.ToObject(json, type); }
        catch (ArgumentException) { return Fill(JsonMapper.ToObject(json), type); }
    }

    static object Fill(JsonData data, Type type)
    {
        if (data == null) return null;
        if (data.IsArray)
        {
            System.Collections.IList list = (System.Collections.IList)Activator.CreateInstance(type);
            for (int i = 0; i < data.Count; i++) list.Add(Fill(data[i], type.GetGenericArguments()[0]));
            return list;
        }
        if (!data.IsObject)
        {
            object value = data.IsString ? (string)data : data.IsBoolean ? (bool)data : data.IsDouble ? (double)data : data.IsLong ? (long)data : (object)(int)data;
            return Convert.ChangeType(value, type);
        }
        object o = Activator.CreateInstance(type);
        System.Collections.IDictionary map = o as System.Collections.IDictionary;
        foreach (string key in data.Keys)
        {
            if (map != null) map[Convert.ChangeType(key, type.GetGenericArguments()[0])] = Fill(data[key], type.GetGenericArguments()[1]);
            else type.GetProperty(key).SetValue(o, Fill(data[key], type.GetProperty(key).PropertyType));
        }
        return o;
    }

    static GameObject Target(string name, TextWriter output)
    {
        GameObject go = GameObject.Find(name);
        if (go == null) output.WriteLine("no active object " + name);
        return go;
    }

    static object Argument(string[] words, int index)
    {
        if (words.Length <= index) return null;
        int n;
        return int.TryParse(words[index], out n) ? (object)n : words[index];
    }

    /// <summary>The component if the object has one; unlike GetComponent, adds none to a placeholder.</summary>
    static T First<T>(GameObject go)
    {
        T[] all = go == null ? new T[0] : go.GetComponents<T>();
        return all.Length > 0 ? all[0] : default(T);
    }

    static void Show(GameObject go, int depth, TextWriter output)
    {
        if (!go.activeInHierarchy) return;
        StringBuilder sb = new StringBuilder(new string(' ', depth * 2)).Append(go.name);
        UILabel label = First<UILabel>(go);
        if (label != null) sb.Append(" label=\"").Append(label.text).Append('"');
        UISprite sprite = First<UISprite>(go);
        if (sprite != null) sb.Append(" sprite=").Append(sprite.spriteName);
        UIInput input = First<UIInput>(go);
        if (input != null) sb.Append(" input=\"").Append(input.text).Append('"');
        output.WriteLine(sb);
        foreach (Transform child in go.transform) Show(child.gameObject, depth + 1, output);
    }
}

public static class Program
{
    public static void Main(string[] args)
    {
        Console.OutputEncoding = Encoding.UTF8;
        Host.Start();
        TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
        string line;
        while ((line = input.ReadLine()) != null)
        {
            if (!Host.Run(line, Console.Out)) break;
        }
    }
}

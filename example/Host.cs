// The host: does Unity's part and no more. It registers the levels, loads level 0, runs frames
// on the stand-in clock and carries out commands, one a line, printing what happens.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using GameServer;
using LitJson;
using UnityEngine;

/// <summary>
/// Each input line goes through Run. Output is a shared static that each Run resets, so the
/// Opener's printouts during a command go to that command's writer. Main calls Start before the
/// first Run.
/// </summary>
public static class Host
{
    /// <summary>Where the commands print, for the opener too.</summary>
    public static TextWriter Output;

    /// <summary>Registers the levels and loads level 0.</summary>
    public static void Start()
    {
        // Each level is a delegate that builds its root objects. Level 0 builds one object, Logo;
        // level 1 builds two roots, and the Opener among them receives OnInputNum and OnEventBack.
        Engine.Levels[0] = () => new GameObject("Logo").AddComponent<LogoView>();
        Engine.Levels[1] = () => { new GameObject("GameStart").AddComponent<GameStart>(); new GameObject("Opener").AddComponent<Opener>(); };
        Engine.LoadLevel(0);
    }

    /// <summary>Carries out one command; returns false on quit. An argument that doesn't fit prints an error.</summary>
    public static bool Run(string line, TextWriter output)
    {
        // Output is set before the command runs, so anything printed by the Opener during this
        // command's frames lands in the same writer.
        Output = output;
        // Only bad-argument errors are turned into a printed line. Other exceptions, including a
        // missing word that makes an index go out of range, pass on to Main.
        try { return Command(line, output); }
        catch (Exception e) when (e is InvalidCastException || e is FormatException || e is TargetInvocationException)
        {
            // Reflection calls wrap the callee's exception in TargetInvocationException, so the
            // inner message is printed when there is one.
            output.WriteLine("error: " + (e.InnerException ?? e).Message);
            return true;
        }
    }

    static bool Command(string line, TextWriter output)
    {
        // The limit of 4 keeps the rest of the line in the fourth word, e.g. "send Panel OnMove 1
        // 2 3" gives send, Panel, OnMove and "1 2 3".
        string[] words = line.Trim().Split(new[] { ' ' }, 4, StringSplitOptions.RemoveEmptyEntries);
        // Blank lines and lines starting with # are skipped, and the loop goes on.
        if (words.Length == 0 || words[0].StartsWith("#")) return true;
        switch (words[0])
        {
            case "quit":
                return false;
            case "tick":
                // The invariant culture makes "0.5" parse the same under any locale.
                Engine.Tick(float.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture));
                break;
            case "show":
                foreach (GameObject root in Engine.Roots) Show(root, 0, output);
                break;
            case "send":
                GameObject target = Target(words[1], output);
                // Each remaining word goes through Word, e.g. "3 Logo" gives the int 3 and the
                // active Logo object, if there is one.
                object[] args = words.Length > 3 ? words[3].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(Word).ToArray() : new object[0];
                // With zero or one argument, SendMessage reaches every component that has the
                // method, and the argument is passed as Word made it, with no Fit conversion. With
                // two or more, Invoke calls only the first method found that takes that many.
                if (target != null && args.Length < 2) target.SendMessage(words[2], args.FirstOrDefault(), SendMessageOptions.RequireReceiver);
                else if (target != null) Invoke(target, words[2], args, output);
                // A frame is run after a send even when the target wasn't found.
                Engine.Frame();
                break;
            case "set":
                GameObject go = Target(words[1], output);
                // The first component with a public field or property of that name is picked. On
                // that component a field wins over a property.
                Component owner = go?.GetComponents<Component>().FirstOrDefault(c => c.GetType().GetField(words[2]) != null || c.GetType().GetProperty(words[2]) != null);
                FieldInfo field = owner?.GetType().GetField(words[2]);
                PropertyInfo property = owner?.GetType().GetProperty(words[2]);
                // The value goes through Word, then Fit. For example, "set Bar value 5" turns the
                // int 5 into 5f for a float field, and "1,2,3" becomes a Vector3.
                if (field != null) field.SetValue(owner, Fit(Word(words[3]), field.FieldType));
                else if (property != null) property.SetValue(owner, Fit(Word(words[3]), property.PropertyType));
                else if (go != null) output.WriteLine("no member " + words[2] + " on " + go.name);
                break;
            case "input":
                UIInput input = First<UIInput>(Target(words[1], output));
                // A separate split limited to 3 keeps the text's inner spaces, so "input Name
                // hello world" sets "hello world".
                if (input != null) input.text = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries)[2];
                break;
            case "open":
                SceneManager.Instance.loadScene(int.Parse(words[1]));
                Engine.Frame();
                break;
            case "reply":
                // The message type is looked up by name in the assembly that holds SceneManager. A
                // missing JSON word becomes "{}".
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
        // LitJson's typed mapping is tried first. Only an ArgumentException falls back to building
        // the object by hand from the parsed tree.
        try { return JsonMapper.ToObject(json, type); }
        catch (ArgumentException) { return Fill(JsonMapper.ToObject(json), type); }
    }

    static object Fill(JsonData data, Type type)
    {
        // A JSON null becomes null, whatever the target type.
        if (data == null) return null;
        if (data.IsArray)
        {
            // The target must be a list type whose first generic argument is the element type.
            // Each element is filled recursively.
            System.Collections.IList list = (System.Collections.IList)Activator.CreateInstance(type);
            for (int i = 0; i < data.Count; i++) list.Add(Fill(data[i], type.GetGenericArguments()[0]));
            return list;
        }
        if (!data.IsObject)
        {
            // A scalar is first read as its own JSON kind, then converted to the target, e.g. a
            // JSON 3 read as int becomes (short)3 for a short field.
            object value = data.IsString ? (string)data : data.IsBoolean ? (bool)data : data.IsDouble ? (double)data : data.IsLong ? (long)data : (object)(int)data;
            return Convert.ChangeType(value, type);
        }
        // A dictionary target gets each key converted to its key type, e.g. "2" becomes (byte)2
        // for a byte-keyed map. Any other target gets the public property named by each key.
        object o = Activator.CreateInstance(type);
        System.Collections.IDictionary map = o as System.Collections.IDictionary;
        foreach (string key in data.Keys)
        {
            if (map != null) map[Convert.ChangeType(key, type.GetGenericArguments()[0])] = Fill(data[key], type.GetGenericArguments()[1]);
            else type.GetProperty(key).SetValue(o, Fill(data[key], type.GetProperty(key).PropertyType));
        }
        return o;
    }

    /// <summary>The active object of that name; NAME#N: the Nth of them.</summary>
    static GameObject Find(string name)
    {
        // "Panel#2" means the second active object named Panel. A name without #, or with no
        // number after the last #, goes to GameObject.Find whole.
        int hash = name.LastIndexOf('#'), n;
        if (hash < 0 || !int.TryParse(name.Substring(hash + 1), out n)) return GameObject.Find(name);
        // N counts from 1. Zero or a number past the end gives null through ElementAtOrDefault.
        return Engine.AllActive().Where(go => go.name == name.Substring(0, hash)).ElementAtOrDefault(n - 1);
    }

    static GameObject Target(string name, TextWriter output)
    {
        // On a miss this prints a message and returns null, and every caller checks for null.
        GameObject go = Find(name);
        if (go == null) output.WriteLine("no active object " + name);
        return go;
    }

    /// <summary>An argument: the object it names, else an integer, else the text.</summary>
    static object Word(string word)
    {
        int n;
        // An active object wins over a number, so a word that both names an object and parses as
        // an int yields the object.
        return (object)Find(word) ?? (int.TryParse(word, out n) ? (object)n : word);
    }

    /// <summary>The argument as the parameter or member takes it (a vector as x,y,z).</summary>
    static object Fit(object value, Type type)
    {
        // Null, and a value already of the right type, pass through unchanged.
        if (value == null || type.IsInstanceOfType(value)) return value;
        if (type == typeof(Vector3))
        {
            // This branch expects the text "x,y,z", e.g. "1,2.5,0" becomes (1, 2.5, 0).
            float[] v = Array.ConvertAll(((string)value).Split(','), s => float.Parse(s, System.Globalization.CultureInfo.InvariantCulture));
            return new Vector3(v[0], v[1], v[2]);
        }
        // Enums are built from the int, and other types are converted with the invariant culture,
        // e.g. the int 5 becomes 5f.
        return type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>What a caller with several arguments does: calls the first script's method of that name that takes as many.</summary>
    static void Invoke(GameObject go, string name, object[] args, TextWriter output)
    {
        foreach (MonoBehaviour script in go.GetComponents<MonoBehaviour>())
        {
            // Public and non-public instance methods are matched by name and parameter count only.
            // The scripts are searched in component order, and the search stops after the first
            // call.
            MethodInfo m = script.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
            if (m != null) { m.Invoke(script, m.GetParameters().Select((p, i) => Fit(args[i], p.ParameterType)).ToArray()); return; }
        }
        output.WriteLine("no " + name + " with " + args.Length + " arguments on " + go.name);
    }

    /// <summary>The component if the object has one; unlike GetComponent, adds none to a placeholder.</summary>
    static T First<T>(GameObject go)
    {
        // GetComponents returns an empty array when there is none, so no component is added.
        T[] all = go == null ? new T[0] : go.GetComponents<T>();
        return all.Length > 0 ? all[0] : default(T);
    }

    static void Show(GameObject go, int depth, TextWriter output)
    {
        // An inactive object hides its whole subtree.
        if (!go.activeInHierarchy) return;
        // Indentation is two spaces per level of depth.
        StringBuilder sb = new StringBuilder(new string(' ', depth * 2)).Append(go.name);
        UILabel label = First<UILabel>(go);
        if (label != null) sb.Append(" label=\"").Append(label.text).Append('"');
        UISprite sprite = First<UISprite>(go);
        if (sprite != null) sb.Append(" sprite=").Append(sprite.spriteName);
        UIInput input = First<UIInput>(go);
        if (input != null) sb.Append(" input=\"").Append(input.text).Append('"');
        Animation animation = First<Animation>(go);
        if (animation != null)
            foreach (AnimationState state in animation)
                if (animation.IsPlaying(state.name)) sb.Append(" playing=").Append(state.name).Append(" time=").Append(state.time).Append(" speed=").Append(state.speed);
        // Scale is printed only when it differs from one.
        if (go.transform.localScale != Vector3.one) sb.Append(" scale=").Append(go.transform.localScale);
        output.WriteLine(sb);
        // Children are printed recursively, one level deeper.
        foreach (Transform child in go.transform) Show(child.gameObject, depth + 1, output);
    }
}

/// <summary>The host's own opener of the screens whose opener the files lack: their receiver, printing each result it gets.</summary>
public class Opener : MonoBehaviour
{
    /// <summary>
    /// Both receivers print to Host.Output, which Run sets for the current command.
    /// </summary>
    void OnInputNum(int num) { Host.Output.WriteLine("OnInputNum " + num); }
    void OnEventBack(int gameEvent) { Host.Output.WriteLine("OnEventBack " + gameEvent); }
}

public static class Program
{
    public static void Main(string[] args)
    {
        // UTF-8 output lets the Chinese label texts print.
        Console.OutputEncoding = Encoding.UTF8;
        Host.Start();
        // A path argument makes commands come from that file; without one they come from standard
        // input.
        TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
        string line;
        while ((line = input.ReadLine()) != null)
        {
            // Reading stops on quit or at the end of input.
            if (!Host.Run(line, Console.Out)) break;
        }
    }
}

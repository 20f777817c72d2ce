// Stand-in for the Unity engine (not Unity itself): the clock, Application, PlayerPrefs (kept in
// memory, saved to a file under persistentDataPath), Resources (plain files under Resources/, and
// blank placeholders for prefabs, which have no asset here), Debug (to stderr) and a fixed Screen.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>
        /// In this stub these are plain settable fields, whereas Unity's are read-only and advanced
        /// by the engine each frame.
        /// </summary>
        public static float time;
        public static float deltaTime;
    }

    public static class Application
    {
        public static void LoadLevel(int level) { Engine.LoadLevel(level); }
        /// <summary>Nothing is opened.</summary>
        public static void OpenURL(string url) { }
        public static string persistentDataPath
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("GAME_DATA_DIR");
                if (string.IsNullOrEmpty(dir)) dir = Path.Combine(Path.GetTempPath(), "game-data");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }
        /// <summary>The game's data folder: "Assets" under persistentDataPath.</summary>
        public static string dataPath
        {
            get
            {
                string dir = Path.Combine(persistentDataPath, "Assets");
                Directory.CreateDirectory(dir);
                return dir;
            }
        }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;
        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "playerprefs.txt"); } }

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, string>();
                    if (File.Exists(FilePath))
                        foreach (string line in File.ReadAllLines(FilePath))
                        {
                            int tab = line.IndexOf('\t');
                            if (tab > 0) values[Uri.UnescapeDataString(line.Substring(0, tab))] = Uri.UnescapeDataString(line.Substring(tab + 1));
                        }
                }
                return values;
            }
        }

        /// <summary>Forgets the values in memory, so that the next read loads the saved file again.</summary>
        public static void Reload() { values = null; }

        public static string GetString(string key, string defaultValue) { string v; return Values.TryGetValue(key, out v) ? v : defaultValue; }
        public static void SetString(string key, string value) { Values[key] = value; }
        public static void DeleteAll() { Values.Clear(); }
        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> p in Values) lines.Add(Uri.EscapeDataString(p.Key) + "\t" + Uri.EscapeDataString(p.Value));
            File.WriteAllLines(FilePath, lines);
        }
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        /// <summary>The Resources folder: beside the program, else the nearest one above the working folder.</summary>
        public static string Folder
        {
            get
            {
                string dir = Path.Combine(AppContext.BaseDirectory, "Resources");
                if (Directory.Exists(dir)) return dir;
                for (DirectoryInfo d = new DirectoryInfo(Directory.GetCurrentDirectory()); d != null; d = d.Parent)
                    if (Directory.Exists(Path.Combine(d.FullName, "Resources"))) return Path.Combine(d.FullName, "Resources");
                return dir;
            }
        }

        public static Object Load(string path)
        {
            Object o;
            if (loaded.TryGetValue(path, out o)) return o;
            string file = FindFile(path);
            if (file != null)
                o = new TextAsset { name = Path.GetFileNameWithoutExtension(file), text = File.ReadAllText(file) };
            else o = Placeholder(path.Substring(path.LastIndexOf('/') + 1));
            loaded[path] = o;
            return o;
        }

        static string FindFile(string path)
        {
            string dir = Path.Combine(Folder, Path.GetDirectoryName(path) ?? "");
            if (!Directory.Exists(dir)) return null;
            foreach (string f in Directory.GetFiles(dir))
                if (Path.GetFileNameWithoutExtension(f) == Path.GetFileName(path)) return f;
            return null;
        }

        /// <summary>A blank prefab named after its path, carrying the game's script of that name if there is one.</summary>
        static GameObject Placeholder(string name)
        {
            GameObject go = new GameObject(name, false);
            go.placeholder = 0;
            Type t = Script(name);
            if (t != null) go.AddComponent(t);
            return go;
        }

        /// <summary>The game's MonoBehaviour of that name (or, withStubs, a stand-in's component), or null.</summary>
        internal static Type Script(string name, bool withStubs = false)
        {
            foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a == typeof(Engine).Assembly && !withStubs) continue;
                Type[] types;
                try { types = a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { types = e.Types; }
                foreach (Type t in types)
                    if (t != null && t.Name == name && t.IsSubclassOf(withStubs ? typeof(Component) : typeof(MonoBehaviour)) && !t.IsAbstract) return t;
            }
            return null;
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.Error.WriteLine(message); }
        public static void LogError(object message) { Console.Error.WriteLine("error: " + message); }
        public static void LogException(Exception e) { Console.Error.WriteLine("exception: " + e); }
        /// <summary>
        /// Nothing is drawn in this stub, whereas Unity draws the line in the Scene view.
        /// </summary>
        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed sizes in this stub, whereas Unity reports the actual screen or window size.
        /// </summary>
        public static int width = 960;
        public static int height = 640;
    }
}

// Stand-in for the Unity engine (not Unity itself): the player loop that the host drives. It keeps
// the scene's root objects, calls the scripts' messages by reflection as Unity does (Awake,
// OnEnable, Start, Update, OnDisable, OnDestroy), runs Invoke on a fixed-step clock, destroys at
// the end of the frame, loads levels through the loaders the host registers, clones object trees
// and fills placeholders for prefab content. Nothing runs on wall-clock time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Seconds of the stand-in clock per frame.</summary>
        public const float Step = 0.05f;
        /// <summary>Level loaders by level number, registered by the host.</summary>
        public static readonly Dictionary<int, Action> Levels = new Dictionary<int, Action>();

        static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<Object> toDestroy = new List<Object>();
        class Scheduled { public MonoBehaviour target; public string method; public float at; public float repeat; }
        static readonly List<Scheduled> invokes = new List<Scheduled>();
        static readonly Dictionary<Object, float> delayedDestroys = new Dictionary<Object, float>();

        public static IList<GameObject> Roots { get { return roots.AsReadOnly(); } }

        /// <summary>Runs frames for that many seconds of the stand-in clock.</summary>
        public static void Tick(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Round(seconds / Step));
            for (int i = 0; i < frames; i++) Frame();
        }

        /// <summary>One frame: due invokes, Start then Update of each active script, then the destroys.</summary>
        public static void Frame()
        {
            Time.deltaTime = Step;
            Time.time += Step;
            foreach (Scheduled s in invokes.ToArray())
            {
                if (s.at > Time.time + 0.0001f || !invokes.Contains(s)) continue;
                if (s.repeat >= 0) s.at += Math.Max(s.repeat, Step); else invokes.Remove(s);
                if (s.target != null) Call(s.target, s.method, null);
                else invokes.Remove(s);
            }
            foreach (GameObject go in AllActive())
            {
                foreach (Component c in go.components.ToArray())
                {
                    Behaviour b = c as Behaviour;
                    if (b == null || !b.enabled || b.destroyed || !go.activeInHierarchy) continue;
                    if (!b.started)
                    {
                        b.started = true;
                        Call(b, "Start", null);
                    }
                    Call(b, "Update", null);
                }
            }
            foreach (KeyValuePair<Object, float> d in new List<KeyValuePair<Object, float>>(delayedDestroys))
                if (d.Value <= Time.time + 0.0001f) { delayedDestroys.Remove(d.Key); DestroyLater(d.Key); }
            EndOfFrame();
        }

        /// <summary>Carries out the destroys asked for during the frame.</summary>
        public static void EndOfFrame()
        {
            while (toDestroy.Count > 0)
            {
                Object o = toDestroy[0];
                toDestroy.RemoveAt(0);
                DestroyNow(o);
            }
        }

        /// <summary>Destroys every object, forgets the invokes and sets the clock back to 0.</summary>
        public static void Reset()
        {
            foreach (GameObject go in roots.ToArray()) DestroyNow(go);
            toDestroy.Clear();
            invokes.Clear();
            delayedDestroys.Clear();
            Time.time = 0;
        }

        public static void LoadLevel(int level)
        {
            foreach (GameObject go in roots.ToArray()) DestroyNow(go);
            Action loader;
            if (Levels.TryGetValue(level, out loader)) loader();
            else Debug.LogError("Level " + level + " is not registered");
        }

        /// <summary>Active objects in tree order, roots first.</summary>
        public static List<GameObject> AllActive()
        {
            List<GameObject> list = new List<GameObject>();
            foreach (GameObject go in roots.ToArray()) Walk(go, list);
            return list;
        }
        static void Walk(GameObject go, List<GameObject> list)
        {
            if (!go.activeInHierarchy) return;
            list.Add(go);
            foreach (Transform t in go.transform.children.ToArray()) Walk(t.gameObject, list);
        }

        internal static void AddRoot(GameObject go) { if (!roots.Contains(go)) roots.Add(go); }
        internal static void RemoveRoot(GameObject go) { roots.Remove(go); }
        internal static GameObject OwnerOf(Object o) { return o is GameObject ? (GameObject)o : o is Component ? ((Component)o).gameObject : null; }

        internal static void DestroyLater(Object o)
        {
            if (!ReferenceEquals(o, null) && !toDestroy.Contains(o)) toDestroy.Add(o);
        }

        internal static void DestroyAfter(Object o, float t)
        {
            if (t > 0) delayedDestroys[o] = Time.time + t; else DestroyLater(o);
        }

        internal static void DestroyNow(Object o)
        {
            if (ReferenceEquals(o, null) || o.destroyed) return;
            GameObject go = o as GameObject;
            if (go == null)
            {
                Component c = o as Component;
                if (c == null) { o.destroyed = true; return; }
                Retire(c, c.gameObject.activeInHierarchy);
                c.gameObject.components.Remove(c);
                return;
            }
            bool active = go.activeInHierarchy;
            foreach (Transform t in go.transform.children.ToArray()) DestroyNow(t.gameObject);
            foreach (Component c in go.components.ToArray()) Retire(c, active);
            if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
            roots.Remove(go);
            go.destroyed = true;
        }

        /// <summary>OnDisable (when it was enabled on an active object) and OnDestroy of a destroyed component.</summary>
        static void Retire(Component c, bool active)
        {
            if (c is Behaviour && c.awoken && active && ((Behaviour)c).enabled) Call(c, "OnDisable", null);
            if (c.awoken) Call(c, "OnDestroy", null);
            c.destroyed = true;
        }

        internal static void Schedule(MonoBehaviour target, string method, float delay, float repeat)
        {
            invokes.Add(new Scheduled { target = target, method = method, at = Time.time + delay, repeat = repeat });
        }
        internal static void Unschedule(MonoBehaviour target, string method)
        {
            invokes.RemoveAll(s => ReferenceEquals(s.target, target) && (method == null || s.method == method));
        }
        internal static bool IsScheduled(MonoBehaviour target, string method)
        {
            return invokes.Exists(s => ReferenceEquals(s.target, target) && s.method == method);
        }

        /// <summary>Awake and OnEnable of a newly added component, when its object is active.</summary>
        internal static void Wake(Component c)
        {
            if (!c.gameObject.activeInHierarchy || c.awoken) return;
            c.awoken = true;
            Call(c, "Awake", null);
            if (c is Behaviour && ((Behaviour)c).enabled && !c.destroyed) Call(c, "OnEnable", null);
        }

        /// <summary>Sends Awake/OnEnable or OnDisable through a subtree whose activity changed.</summary>
        internal static void RefreshActive(GameObject go)
        {
            bool now = go.activeInHierarchy;
            if (now != go.wasActive)
            {
                go.wasActive = now;
                foreach (Component c in go.components.ToArray())
                {
                    if (!(c is Behaviour)) continue;
                    if (now)
                    {
                        if (!c.awoken) { Wake(c); continue; }
                        if (((Behaviour)c).enabled) Call(c, "OnEnable", null);
                    }
                    else if (c.awoken && ((Behaviour)c).enabled) Call(c, "OnDisable", null);
                }
            }
            foreach (Transform t in go.transform.children.ToArray()) RefreshActive(t.gameObject);
        }

        /// <summary>
        /// Calls a method by name, public or not, with no or one argument, as Unity's messages do
        /// (of overloads, the first that takes the value). Returns false when there is none.
        /// </summary>
        internal static bool Call(Component c, string method, object value)
        {
            MethodInfo chosen = null;
            for (Type t = c.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != method || m.GetParameters().Length > 1) continue;
                    if (chosen == null || (!Takes(chosen, value) && Takes(m, value))) chosen = m;
                }
            if (chosen == null) return false;
            ParameterInfo[] ps = chosen.GetParameters();
            object[] args = ps.Length == 0 ? new object[0] : new object[] { Convert(value, ps[0].ParameterType) };
            try
            {
                object r = chosen.Invoke(c, args);
                if (r is IEnumerator) RunCoroutine((IEnumerator)r);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException);
            }
            return true;
        }

        static bool Takes(MethodInfo m, object value)
        {
            ParameterInfo[] ps = m.GetParameters();
            return ps.Length == 1 && value != null && ps[0].ParameterType.IsInstanceOfType(value);
        }

        static object Convert(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value)) return value;
            if (type.IsEnum) return Enum.ToObject(type, value);
            return System.Convert.ChangeType(value, type);
        }

        /// <summary>A coroutine runs to its end at once: the stand-in has no waits.</summary>
        static void RunCoroutine(IEnumerator e)
        {
            while (e.MoveNext()) { }
        }

        /// <summary>
        /// Gives each empty GameObject or Component field that Unity would fill from the prefab a
        /// blank child placeholder (arrays and lists get 12 of them), down to three levels; a field typed
        /// as a game script that a parent carries points at that parent's.
        /// </summary>
        internal static void FillPlaceholder(Component c, int depth)
        {
            if (depth >= 3) return;
            string name = c.GetType().Name, rule;
            if (PrefabContent().TryGetValue(name + "&", out rule))
                foreach (string own in rule.Split(','))
                    c.gameObject.GetComponent(Resources.Script(own, true));
            foreach (FieldInfo f in SerializedFields(c.GetType()))
            {
                Type ft = f.FieldType;
                string key = name + "." + f.Name;
                if (ft.IsArray && IsObjectType(ft.GetElementType()))
                {
                    if (f.GetValue(c) is Array existing && existing.Length > 0) continue;
                    int n = PrefabContent().TryGetValue(key, out rule) ? int.Parse(rule.TrimEnd('/')) : 12;
                    Array arr = Array.CreateInstance(ft.GetElementType(), n);
                    for (int i = 0; i < n; i++)
                    {
                        GameObject parent = rule != null && rule.EndsWith("/") ? (GameObject)Blank(c.gameObject, f.Name + i, typeof(GameObject), depth) : c.gameObject;
                        Object item = Blank(parent, f.Name + i, ft.GetElementType(), depth);
                        arr.SetValue(item, i);
                        if (PrefabContent().TryGetValue(key + ":", out string label)) OwnerOf(item).GetComponentsInChildren<UILabel>(true)[0].name = label;
                    }
                    f.SetValue(c, arr);
                }
                else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) && IsObjectType(ft.GetGenericArguments()[0]))
                {
                    if (f.GetValue(c) is IList existing && existing.Count > 0) continue;
                    IList list = (IList)Activator.CreateInstance(ft);
                    int n = PrefabContent().TryGetValue(key, out rule) ? int.Parse(rule) : 12;
                    for (int i = 0; i < n; i++) list.Add(Blank(c.gameObject, f.Name + i, ft.GetGenericArguments()[0], depth));
                    f.SetValue(c, list);
                }
                else if (IsObjectType(ft) && ReferenceEquals(f.GetValue(c), null))
                {
                    if (PrefabContent().ContainsKey(key + "&")) { f.SetValue(c, ft == typeof(GameObject) ? c.gameObject : c.gameObject.GetComponent(ft)); continue; }
                    Component up = Ancestor(c.gameObject, ft, PrefabContent().ContainsKey(key + "^"));
                    if (up != null) { f.SetValue(c, up); continue; }
                    Object blank = Blank(c.gameObject, f.Name, ft, depth);
                    f.SetValue(c, blank);
                    GameObject blankObject = OwnerOf(blank);
                    if (PrefabContent().TryGetValue(key, out rule))
                    {
                        string[] cells = rule.Split('+');
                        if (blank is UILabel) ((UILabel)blank).text = rule;
                        else for (int i = 0; i < int.Parse(cells[0]); i++)
                        {
                            GameObject cell = new GameObject(f.Name + i.ToString("D2"), false);
                            cell.transform.SetParent(blankObject.transform);
                            foreach (string script in cells[1].Split(',')) cell.AddComponent(Resources.Script(script, true));
                        }
                    }
                    if (PrefabContent().TryGetValue(key + "+", out rule))
                        foreach (string script in rule.Split(',')) blankObject.AddComponent(Resources.Script(script, true));
                    if (PrefabContent().TryGetValue(key + ">", out rule))
                    {
                        string[] children = rule.Split(',');
                        for (int i = 0; i < children.Length; i++)
                            Blank(blankObject, children[i] + i, Resources.Script(children[i]), depth + 1);
                    }
                }
            }
            if (PrefabContent().TryGetValue(name + "+", out rule))
                foreach (string child in rule.Split(','))
                    Blank(c.gameObject, child, Resources.Script(child, true), depth);
            for (Transform t = c.transform; t != null; t = t.parent)
                foreach (KeyValuePair<string, string> value in PrefabContent())
                    if (value.Key.StartsWith(t.name + "/" + name + ".")) Set(c, value.Key.Substring(t.name.Length + name.Length + 2), value.Value);
        }

        /// <summary>An inspector value: the script's field or property of that name takes the text.</summary>
        static void Set(Component c, string member, string text)
        {
            FieldInfo f = c.GetType().GetField(member);
            PropertyInfo p = c.GetType().GetProperty(member);
            object value = System.Convert.ChangeType(text, f != null ? f.FieldType : p.PropertyType, System.Globalization.CultureInfo.InvariantCulture);
            if (f != null) f.SetValue(c, value); else p.SetValue(c, value);
        }

        static Dictionary<string, string> prefabContent;

        /// <summary>
        /// What Resources/PrefabContent.txt says a prefab holds beyond blank fields, one a line:
        /// "Script.field=N" (an array or list of N, not 12), "Script.field+A,B" (that field's object also
        /// carries A and B), "Script.field&" (the field's component, or a GameObject field, is the script's own object),
        /// "Script.field^" (the field points at the nearest parent carrying its type), "Script+A,B"
        /// (children carrying A and B, which the script finds by search), "Script&A,B" (its own
        /// object also carries A and B), "Script.field>A,B" (the field's object has children carrying A
        /// and B, named A0 and B1), "Script.field=N/" (an array of N, each in a blank parent of its own,
        /// as a button holds its sprite), "Script.label=Text" (a label's text), "Script.field=N+A,B" (the
        /// field's object holds N children named field00... that carry just A and B, not placeholders),
        /// "Script.field:Name" (the first label of each of the array's elements is named Name),
        /// "Name/Script.member=Value" (an inspector value of Script on or under the object Name: the prefab).
        /// </summary>
        static Dictionary<string, string> PrefabContent()
        {
            if (prefabContent != null) return prefabContent;
            prefabContent = new Dictionary<string, string>();
            TextAsset table = Resources.Load("PrefabContent") as TextAsset;
            if (table == null) return prefabContent;
            foreach (string line in table.text.Split('\n'))
            {
                int i = line.IndexOfAny(new[] { '=', '+', '&', '^', '>', ':' });
                if (i > 0) prefabContent[line.Substring(0, line[i] == '=' ? i : i + 1)] = line.Substring(i + 1).Trim();
            }
            return prefabContent;
        }

        /// <summary>A script of the game's (or, when any, a component of any type) that an ancestor carries: the screen a row of it points back to.</summary>
        static Component Ancestor(GameObject go, Type type, bool any)
        {
            if (!any && type.Assembly == typeof(Engine).Assembly) return null;
            for (Transform t = go.transform.parent; t != null; t = t.parent)
                foreach (Component c in t.gameObject.components)
                    if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        static bool IsObjectType(Type t)
        {
            return t == typeof(GameObject) || (typeof(Component).IsAssignableFrom(t) && !t.IsAbstract);
        }

        internal static Object Blank(GameObject parent, string name, Type type, int depth)
        {
            GameObject child = new GameObject(name, false);
            child.placeholder = depth + 1;
            child.transform.SetParent(parent.transform);
            if (type == typeof(GameObject)) return child;
            if (type == typeof(Transform)) return child.transform;
            return child.AddComponent(type);
        }

        /// <summary>The fields Unity serializes: public ones and [SerializeField] ones, below the engine's own classes.</summary>
        static IEnumerable<FieldInfo> SerializedFields(Type type)
        {
            for (Type t = type; t != null && t.Namespace != "UnityEngine"; t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    if (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) yield return f;
                }
            }
        }

        /// <summary>
        /// Instantiate: clones the tree with its components; references inside the tree point at the
        /// clones. A clone of a placeholder is a whole prefab: its nesting starts again.
        /// </summary>
        internal static GameObject Clone(GameObject original)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CloneTree(original, null, map);
            if (copy.placeholder > 0) copy.placeholder = 0;
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                if (pair.Value is GameObject) ((GameObject)pair.Value).inScene = true;
                Component from = pair.Key as Component;
                if (from == null || from is Transform) continue;
                foreach (FieldInfo f in SerializedFields(from.GetType()))
                    f.SetValue(pair.Value, CopyValue(f.GetValue(from), map));
            }
            copy.inScene = true;
            AddRoot(copy);
            RefreshActive(copy);
            return copy;
        }

        static GameObject CloneTree(GameObject go, GameObject parent, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(go.name, false);
            copy.activeSelfValue = go.activeSelfValue;
            copy.placeholder = go.placeholder;
            copy.layer = go.layer;
            map[go] = copy;
            map[go.transform] = copy.transform;
            copy.transform.localPosition = go.transform.localPosition;
            copy.transform.localScale = go.transform.localScale;
            copy.transform.localRotation = go.transform.localRotation;
            if (parent != null) { copy.transform.parentValue = parent.transform; parent.transform.children.Add(copy.transform); }
            foreach (Component c in go.components)
            {
                if (c is Transform) continue;
                Component cc = (Component)Activator.CreateInstance(c.GetType());
                cc.gameObject = copy;
                copy.components.Add(cc);
                map[c] = cc;
                if (c is Behaviour) ((Behaviour)cc).enabled = ((Behaviour)c).enabled;
            }
            foreach (Transform t in go.transform.children) CloneTree(t.gameObject, copy, map);
            return copy;
        }

        static object CopyValue(object v, Dictionary<Object, Object> map)
        {
            if (v is Object)
            {
                Object mapped;
                return map.TryGetValue((Object)v, out mapped) ? mapped : v;
            }
            if (v is Array)
            {
                Array a = (Array)((Array)v).Clone();
                for (int i = 0; i < a.Length; i++) a.SetValue(CopyValue(a.GetValue(i), map), i);
                return a;
            }
            if (v is IList && v.GetType().IsGenericType)
            {
                IList list = (IList)Activator.CreateInstance(v.GetType());
                foreach (object item in (IList)v) list.Add(CopyValue(item, map));
                return list;
            }
            return v;
        }
    }
}

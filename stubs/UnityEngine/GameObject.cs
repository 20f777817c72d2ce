// Stand-in for the Unity engine (not Unity itself): GameObject with its components, activation,
// lookups and SendMessage. Placeholders stand in for prefab content that Unity would load.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfValue = true;
        internal bool inScene = true;
        internal bool wasActive;
        /// <summary>Placeholder depth (0 = prefab root), or -1 for objects the code made itself.</summary>
        internal int placeholder = -1;
        public int layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }
        public GameObject(string name, params Type[] components) : this(name, true)
        {
            foreach (Type t in components) AddComponent(t);
        }
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            this.inScene = inScene;
            Transform tr = new Transform();
            tr.gameObject = this;
            components.Add(tr);
            if (inScene) Engine.AddRoot(this);
            wasActive = activeInHierarchy;
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public GameObject gameObject { get { return this; } }
        public Collider collider { get { Collider[] c = GetComponents<Collider>(); return c.Length > 0 ? c[0] : null; } }
        public bool activeSelf { get { return activeSelfValue; } }
        public bool activeInHierarchy
        {
            get
            {
                if (destroyed || !activeSelfValue) return false;
                Transform p = transform.parent;
                return p == null ? inScene : p.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            activeSelfValue = value;
            Engine.RefreshActive(this);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            if (placeholder >= 0) Engine.FillPlaceholder(c, placeholder);
            Engine.Wake(c);
            return c;
        }

        /// <summary>Adds the game's script of that class name.</summary>
        public Component AddComponent(string className) { return AddComponent(Resources.Script(className)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c)) return c;
            // On a placeholder, a missing concrete component type is added and returned here,
            // where Unity's GetComponent gives null when the object has no such component.
            if (placeholder >= 0 && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract) return AddComponent(type);
            return null;
        }
        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(string type)
        {
            foreach (Component c in components)
                if (c.GetType().Name == type) return c;
            return null;
        }
        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in components)
                if (c is T) list.Add((T)(object)c);
            return list.ToArray();
        }
        public T GetComponentInChildren<T>()
        {
            T[] all = GetComponentsInChildren<T>(false);
            // When nothing is found on an active placeholder, GetComponent adds the component and
            // returns it, where Unity gives null.
            if (all.Length == 0 && placeholder >= 0 && activeInHierarchy) return GetComponent<T>();
            return all.Length > 0 ? all[0] : default(T);
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            Collect(list, includeInactive);
            return list.ToArray();
        }
        void Collect<T>(List<T> list, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return;
            foreach (Component c in components)
                if (c is T) list.Add((T)(object)c);
            foreach (Transform t in transform.children) t.gameObject.Collect(list, includeInactive);
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (Component c in components.ToArray())
                if (c is MonoBehaviour && Engine.Call(c, methodName, value)) received = true;
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver on " + name);
        }
        public void BroadcastMessage(string methodName, object value, SendMessageOptions options)
        {
            if (!activeInHierarchy) return;
            // Every call here passes DontRequireReceiver, so options is never used and no error is
            // logged, whereas Unity logs one when RequireReceiver finds no receiver anywhere.
            SendMessage(methodName, value, SendMessageOptions.DontRequireReceiver);
            foreach (Transform t in transform.children.ToArray()) t.gameObject.BroadcastMessage(methodName, value, options);
        }

        /// <summary>The first active object of that name.</summary>
        public static GameObject Find(string name)
        {
            int slash = name.IndexOf('/');
            if (slash > 0)
            {
                GameObject top = Find(name.Substring(0, slash));
                Transform t = top == null ? null : top.transform.Find(name.Substring(slash + 1));
                return t != null && t.gameObject.activeInHierarchy ? t.gameObject : null;
            }
            foreach (GameObject go in Engine.AllActive())
                if (go.name == name) return go;
            return null;
        }
    }
}

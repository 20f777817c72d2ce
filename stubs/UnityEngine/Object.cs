// Stand-in for the Unity engine (not Unity itself): the base of every engine object, with
// Destroy at the end of the frame, Instantiate cloning an object tree, and Unity's null test.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string mName = "";
        internal bool destroyed;

        public virtual string name { get { return mName; } set { mName = value; } }

        public static void Destroy(Object obj) { Engine.DestroyLater(obj); }
        public static void Destroy(Object obj, float t) { Engine.DestroyAfter(obj, t); }
        public static void DestroyImmediate(Object obj) { Engine.DestroyNow(obj); }
        public static void DestroyObject(Object obj) { Engine.DestroyLater(obj); }
        /// <summary>
        /// allowDestroyingAssets is ignored in this stub, whereas Unity refuses to destroy an asset
        /// unless it is true.
        /// </summary>
        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) { Engine.DestroyNow(obj); }

        public static Object Instantiate(Object original)
        {
            GameObject go = Engine.OwnerOf(original);
            GameObject copy = Engine.Clone(go);
            if (original is Component) return copy.GetComponent(original.GetType());
            return copy;
        }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in Engine.AllActive())
            {
                if (type == typeof(GameObject)) return go;
                foreach (Component c in go.GetComponents<Component>())
                    if (type.IsInstanceOfType(c)) return c;
            }
            return null;
        }
        public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }

        public override string ToString() { return name; }

        public static bool operator ==(Object x, Object y)
        {
            bool xNull = ReferenceEquals(x, null) || x.destroyed;
            bool yNull = ReferenceEquals(y, null) || y.destroyed;
            if (xNull || yNull) return xNull && yNull;
            return ReferenceEquals(x, y);
        }
        public static bool operator !=(Object x, Object y) { return !(x == y); }
        public static implicit operator bool(Object o) { return o != null; }
        public override bool Equals(object o) { return o is Object ? this == (Object)o : false; }
        public override int GetHashCode() { return base.GetHashCode(); }
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }
}

// Stand-in for the Unity engine (not Unity itself): Component, Behaviour, MonoBehaviour (with
// Invoke on the stand-in clock) and Transform (parent, children, position values held plainly).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject owner;
        internal bool awoken;
        public GameObject gameObject { get { return owner; } internal set { owner = value; } }
        public Transform transform { get { return owner.transform; } }
        public override string name { get { return owner.name; } set { owner.name = value; } }

        public T GetComponent<T>() { return owner.GetComponent<T>(); }
        public T[] GetComponents<T>() { return owner.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return owner.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>() { return owner.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return owner.GetComponentsInChildren<T>(includeInactive); }
        public void SendMessage(string methodName) { owner.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { owner.SendMessage(methodName, value); }
        public void SendMessage(string methodName, object value, SendMessageOptions options) { owner.SendMessage(methodName, value, options); }
        public void SendMessage(string methodName, SendMessageOptions options) { owner.SendMessage(methodName, null, options); }
        /// <summary>The object's collider or animation, if it has one (none is added to a placeholder).</summary>
        public Collider collider { get { return owner.collider; } }
        public Animation animation { get { Animation[] all = owner.GetComponents<Animation>(); return all.Length > 0 ? all[0] : null; } }
        public void BroadcastMessage(string methodName, SendMessageOptions options) { owner.BroadcastMessage(methodName, null, options); }
    }

    public class Behaviour : Component
    {
        bool mEnabled = true;
        internal bool started;
        public bool enabled
        {
            get { return mEnabled; }
            set
            {
                if (mEnabled == value) return;
                mEnabled = value;
                if (owner != null && owner.activeInHierarchy && awoken) Engine.Call(this, value ? "OnEnable" : "OnDisable", null);
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        public void Invoke(string methodName, float time) { Engine.Schedule(this, methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.Schedule(this, methodName, time, repeatRate); }
        public void CancelInvoke() { Engine.Unschedule(this, null); }
        public void CancelInvoke(string methodName) { Engine.Unschedule(this, methodName); }
        public bool IsInvoking(string methodName) { return Engine.IsScheduled(this, methodName); }
    }

    public class Transform : Component, IEnumerable
    {
        internal Transform parentValue;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Quaternion localRotation = Quaternion.identity;

        public Vector3 position
        {
            // Parent and local positions are only added here, unlike Unity, where the world
            // position also takes in each parent's rotation and scale.
            get { return parentValue == null ? localPosition : parentValue.position + localPosition; }
        }

        public Transform parent
        {
            get { return parentValue; }
            set { SetParent(value); }
        }
        /// <summary>
        /// localPosition is kept unchanged here, so the world position moves with the new parent,
        /// unlike Unity's SetParent with one argument and the parent setter, which keep the world
        /// position.
        /// </summary>
        public void SetParent(Transform p)
        {
            if (parentValue != null) parentValue.children.Remove(this);
            else Engine.RemoveRoot(owner);
            parentValue = p;
            if (p != null)
            {
                p.children.Add(this);
                owner.inScene = p.owner.inScene;
            }
            else if (owner.inScene) Engine.AddRoot(owner);
            Engine.RefreshActive(owner);
        }
        public int childCount { get { return children.Count; } }
        /// <summary>A placeholder's children that the code reaches by index are blank placeholders.</summary>
        public Transform GetChild(int index)
        {
            while (owner.placeholder >= 0 && children.Count <= index) Engine.Blank(owner, "child" + children.Count, typeof(GameObject), owner.placeholder);
            return children[index];
        }
        public int GetChildCount() { return children.Count; }
        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                Transform found = null;
                foreach (Transform c in t.children)
                    if (c.owner.name == part) { found = c; break; }
                if (found == null) return null;
                t = found;
            }
            return t;
        }
        public Transform FindChild(string path) { return Find(path); }
        public IEnumerator GetEnumerator() { return children.ToArray().GetEnumerator(); }
        /// <summary>
        /// This stub adds the angles to the Euler angles of localRotation, unlike Unity, which
        /// composes a rotation about the local axes with the current one.
        /// </summary>
        public void Rotate(float x, float y, float z) { localRotation = Quaternion.Euler(localRotation.eulerAngles + new Vector3(x, y, z)); }
    }
}

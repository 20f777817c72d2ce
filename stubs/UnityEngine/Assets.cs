// Stand-in for the Unity engine (not Unity itself): the asset and physics types, holding their values
// and doing nothing else.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 zero { get { return new Vector2(0, 0); } }
        public static float Distance(Vector2 a, Vector2 b) { return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y)); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
    }

    public struct Vector4
    {
        public float x, y, z, w;
        public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public struct RaycastHit
    {
        public Collider collider;
    }

    public class Texture : Object { }
    public class Texture2D : Texture { }
    public class Shader : Object
    {
        /// <summary>
        /// This stub always returns a new shader carrying the given name, even for a name no shader
        /// has, unlike Unity, which returns null when no shader of that name is found.
        /// </summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }
    public class Material : Object
    {
        public Shader shader;
        public Texture mainTexture;
        public Material(Shader shader) { this.shader = shader; }
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }
    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size;
    }

    public class Camera : Behaviour
    {
        public Rect pixelRect = new Rect(0, 0, Screen.width, Screen.height);
        /// <summary>
        /// This stub returns the position unchanged, unlike Unity, which projects it through the
        /// camera into pixel coordinates.
        /// </summary>
        public Vector3 WorldToScreenPoint(Vector3 position) { return position; }
    }

    public struct Keyframe
    {
        public float time, value;
        public Keyframe(float time, float value) { this.time = time; this.value = value; }
    }

    public class AnimationCurve
    {
        public readonly List<Keyframe> keys = new List<Keyframe>();
        public int AddKey(Keyframe key) { keys.Add(key); return keys.Count - 1; }
        /// <summary>
        /// This stub's body is empty, so the keys keep whatever tangents they had, unlike Unity,
        /// which smooths the tangent of the key at that index.
        /// </summary>
        public void SmoothTangents(int index, float weight) { }
    }

    public class AnimationClip : Object
    {
        /// <summary>The curves set on the clip, by property name.</summary>
        public readonly Dictionary<string, AnimationCurve> curves = new Dictionary<string, AnimationCurve>();
        /// <summary>
        /// This stub keys curves by property name alone and ignores the path and type, so two paths
        /// that set the same property share one entry, unlike Unity, which keeps them apart.
        /// </summary>
        public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve) { curves[propertyName] = curve; }
        /// <summary>The time of the last key of its curves.</summary>
        public float length
        {
            get
            {
                float l = 0;
                foreach (AnimationCurve c in curves.Values) foreach (Keyframe k in c.keys) l = Math.Max(l, k.time);
                return l;
            }
        }
    }

    public class AnimationState
    {
        public string name;
        public AnimationClip clip;
        public float time;
        public float speed = 1f;
    }

    /// <summary>Holds its clips by name; CrossFade only records the clip playing.</summary>
    public class Animation : Behaviour, System.Collections.IEnumerable
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        string playing;
        public void AddClip(AnimationClip clip, string newName) { states[newName] = new AnimationState { clip = clip, name = newName }; }
        public System.Collections.IEnumerator GetEnumerator() { return states.Values.GetEnumerator(); }
        public AnimationState this[string name] { get { AnimationState s; states.TryGetValue(name, out s); return s; } }
        public void CrossFade(string animation) { playing = animation; }
        public bool IsPlaying(string name) { return playing == name; }
    }

    public class Renderer : Component
    {
        public Material material;
    }
    public class SkinnedMeshRenderer : Renderer { }
}

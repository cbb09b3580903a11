// Stand-in for the Unity engine: only the types and members the game's scripts call, on the plain
// engine of Engine.cs. Not Unity's code; it follows Unity's documented behaviour as the scripts
// expect it (see DESIGN.md, "Engine stand-in").
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0f); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float k) { return new Vector3(a.x * k, a.y * k, a.z * k); }
        public override string ToString() { return "(" + Engine.Num(x) + ", " + Engine.Num(y) + ", " + Engine.Num(z) + ")"; }
    }

    /// <summary>Keeps the Euler angles it was given; nothing here turns it into a real quaternion.</summary>
    public struct Quaternion
    {
        public Vector3 eulerAngles;
        public static Quaternion Euler(float x, float y, float z) { return new Quaternion { eulerAngles = new Vector3(x, y, z) }; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public override string ToString() { return "(" + Engine.Num(r) + ", " + Engine.Num(g) + ", " + Engine.Num(b) + ", " + Engine.Num(a) + ")"; }
    }

    public struct Bounds
    {
        public Vector3 center, size;
        public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
        public Vector3 min { get { return center - size * 0.5f; } }
        public Vector3 max { get { return center + size * 0.5f; } }
        public bool Contains2D(float px, float py) { return px >= min.x && px <= max.x && py >= min.y && py <= max.y; }
        public bool Overlaps2D(Bounds o) { return min.x < o.max.x && o.min.x < max.x && min.y < o.max.y && o.min.y < max.y; }
    }

    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        public static void Destroy(Object obj) { Engine.Destroy(obj); }

        public static void DontDestroyOnLoad(Object obj)
        {
            GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
            if (!IsNull(go)) go.keptOnLoad = true;
        }

        internal static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

        // As in Unity, an object that has been destroyed compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a)) return IsNull(b);
            return !IsNull(b) && ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !IsNull(o); }
        public override bool Equals(object o) { return ReferenceEquals(this, o); }
        public override int GetHashCode() { return base.GetHashCode(); }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keptOnLoad;
        internal readonly long serial;
        private string objectName;

        /// <summary>
        /// Any string is taken as a tag here, where Unity throws for a tag not defined in the
        /// project.
        /// </summary>
        public string tag = "Untagged";
        public readonly Transform transform;

        public GameObject(string name)
        {
            objectName = name;
            serial = Engine.NextSerial();
            transform = new Transform();
            transform.Attach(this);
            components.Add(transform);
            Engine.objects.Add(this);
        }

        public override string name { get { return objectName; } set { objectName = value; } }
        public GameObject gameObject { get { return this; } }

        /// <summary>The live object of that name; where the scene has none, a blank placeholder.</summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject go in Engine.objects)
                if (!go.destroyed && go.name == name) return go;
            // When no live object has the name, this stub makes and returns an empty object,
            // unlike Unity, which returns null.
            return new GameObject(name);
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component c in components)
                if (!c.destroyed && c is T found) return found;
            if (typeof(MonoBehaviour).IsAssignableFrom(typeof(T)) || typeof(T).IsAbstract) return null;
            // A missing component that is neither a script nor abstract is attached and returned
            // here, where Unity's GetComponent returns null.
            return (T)(object)AddComponent(typeof(T));
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (components.Find(c => !c.destroyed && req.type.IsInstanceOfType(c)) == null) AddComponent(req.type);
            }
            Component comp = (Component)Activator.CreateInstance(type, true);
            comp.Attach(this);
            components.Add(comp);
            if (comp is MonoBehaviour mb) Engine.Added(mb);
            return comp;
        }

        public void SendMessage(string methodName) { Engine.SendMessage(this, methodName); }
    }

    public class Component : Object
    {
        private GameObject owner;
        internal void Attach(GameObject go) { owner = go; }

        public GameObject gameObject { get { return owner; } }
        public Transform transform { get { return owner.transform; } }
        public override string name { get { return owner.name; } set { owner.name = value; } }
        public T GetComponent<T>() where T : class { return owner.GetComponent<T>(); }
    }

    public class Transform : Component
    {
        private Transform parentTransform;

        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
        public Quaternion localRotation;

        /// <summary>Parents move their children by translation only; setting a parent keeps the world position.</summary>
        public Transform parent
        {
            get { return parentTransform; }
            set { Vector3 world = position; parentTransform = value; position = world; }
        }

        public Vector3 position
        {
            get { return IsNull(parentTransform) ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = IsNull(parentTransform) ? value : value - parentTransform.position; }
        }

        internal Bounds Box
        {
            get
            {
                Vector3 s = localScale;
                return new Bounds(position, new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)));
            }
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;
        internal long addedInFrame;

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }

        public void Invoke(string methodName, float time) { Engine.Invoke(this, methodName, time); }
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal double resumeAt;
        internal long resumeAfterFrame;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RequireComponent : Attribute
    {
        public readonly Type type;
        public RequireComponent(Type type) { this.type = type; }
    }

    /// <summary>The object's box: centre at its position, size its scale (art is one unit).</summary>
    public class Renderer : Component
    {
        public int sortingOrder;
        public Bounds bounds { get { return transform.Box; } }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        internal Bounds Box { get { return transform.Box; } }
    }

    public class BoxCollider : Collider { }

    public class Collider2D : Behaviour
    {
        internal Bounds Box { get { return transform.Box; } }
    }

    public class BoxCollider2D : Collider2D { }

    /// <summary>No clips here: playing lasts until Stop, and each start and stop is printed.</summary>
    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; Engine.Log("sound " + name + " plays"); }
        public void Stop() { if (isPlaying) Engine.Log("sound " + name + " stops"); isPlaying = false; }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; Engine.Log("particles " + name + " play"); }
        public void Stop() { if (isPlaying) Engine.Log("particles " + name + " stop"); isPlaying = false; }
    }

    /// <summary>The screen is the world: a screen point's x and y are the world's.</summary>
    public class Camera : Behaviour
    {
        /// <summary>
        /// The camera is found by the object name and made on first use if absent, where Unity
        /// looks for an enabled camera tagged MainCamera and gives null when there is none.
        /// </summary>
        public static Camera main { get { return GameObject.Find("Main Camera").GetComponent<Camera>(); } }
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
    }

    public static class Input
    {
        public static Vector3 mousePosition { get { return Engine.pointer; } }
    }

    public static class Cursor
    {
        public static bool visible = true;
    }

    public static class Application
    {
        public static int loadedLevel { get { return Engine.loadedLevel; } }
        /// <summary>
        /// This is a fixed string, where Unity gives the project's own bundle identifier.
        /// </summary>
        public static string identifier = "com.Company.ProductName";
        public static void LoadLevel(int index) { Engine.pendingLevel = index; }
        public static void OpenURL(string url) { Engine.Log("open URL " + url + " (no browser here)"); }
    }

    public static class Debug
    {
        public static void Log(object message) { Engine.Log("log: " + message); }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) { Application.LoadLevel(sceneBuildIndex); }
    }
}

// Namespaces that the scripts import and whose types they do not use.
namespace UnityEngine.UI { }
namespace UnityEngine.Advertisements { }

// Stand-in for the Unity player's core: the frame loop (Start, Update, Invoke, coroutines, the
// end-of-frame Destroy, 2D trigger contacts, level loads from ScenesInBuild.txt), the mouse and the
// message calls, all on game time of 1/60 s a frame. Plain code written for this project.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const double FrameTime = 1.0 / 60.0;
        const double Epsilon = 1e-6;

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        static readonly List<(MonoBehaviour owner, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Object> toDestroy = new List<Object>();
        static HashSet<(long, long)> contacts = new HashSet<(long, long)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static Dictionary<int, string> buildList;
        static long serials;
        static GameObject pressed;

        internal static int loadedLevel = -1;
        internal static int pendingLevel = -1;
        internal static Vector3 pointer;

        /// <summary>Frames run so far; game time is this over 60.</summary>
        public static long frame { get; private set; }
        public static double time { get { return frame * FrameTime; } }

        /// <summary>Every line printed since the last Reset, for tests to read.</summary>
        public static readonly List<string> Output = new List<string>();

        public static string Num(float v) { return v.ToString("0.######", CultureInfo.InvariantCulture); }

        public static void Log(string message)
        {
            string line = time.ToString("0.000", CultureInfo.InvariantCulture) + " " + message;
            Output.Add(line);
            Console.WriteLine(line);
        }

        /// <summary>A fresh engine: no objects, time 0, nothing loaded.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects) MarkDestroyed(go);
            objects.Clear(); scripts.Clear(); invokes.Clear(); coroutines.Clear(); toDestroy.Clear();
            contacts.Clear(); Output.Clear();
            frame = 0; loadedLevel = -1; pendingLevel = -1; pointer = new Vector3(); pressed = null;
            Cursor.visible = true;
            GameAnalyticsSDK.GameAnalytics.initialized = false;
        }

        internal static long NextSerial() { return ++serials; }

        internal static void Added(MonoBehaviour mb)
        {
            mb.addedInFrame = frame;
            scripts.Add(mb);
        }

        static bool Alive(Component c) { return !Object.IsNull(c) && !Object.IsNull(c.gameObject) && !toDestroy.Contains(c) && !toDestroy.Contains(c.gameObject); }

        // ---- messages ----

        static MethodInfo Method(Type type, string name, int parameters)
        {
            if (methods.TryGetValue((type, name + "/" + parameters), out MethodInfo found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == parameters);
                if (found != null) break;
            }
            methods[(type, name + "/" + parameters)] = found;
            return found;
        }

        /// <summary>Calls the method if the script has it; an exception is printed, as Unity does.</summary>
        static bool Call(MonoBehaviour target, string name, params object[] args)
        {
            MethodInfo m = Method(target.GetType(), name, args.Length);
            if (m == null) return false;
            try { m.Invoke(target, args); }
            catch (TargetInvocationException e) { PrintException(target, name, e.InnerException); }
            return true;
        }

        static void PrintException(MonoBehaviour target, string name, Exception e)
        {
            Log("exception in " + target.GetType().Name + "." + name + ": " + e.GetType().Name + ": " + e.Message);
        }

        static bool Broadcast(GameObject go, string name, params object[] args)
        {
            bool any = false;
            foreach (Component c in go.components.ToArray())
                if (c is MonoBehaviour mb && Alive(mb)) any |= Call(mb, name, args);
            return any;
        }

        internal static void SendMessage(GameObject go, string name)
        {
            if (!Broadcast(go, name)) Log("SendMessage " + name + " has no receiver!");
        }

        // ---- Invoke, coroutines, Destroy ----

        internal static void Invoke(MonoBehaviour owner, string method, float delay) { invokes.Add((owner, method, time + delay)); }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(c);
            Step(c);
            return c;
        }

        static void Step(Coroutine c)
        {
            bool more;
            try { more = c.routine.MoveNext(); }
            catch (Exception e) { PrintException(c.owner, "coroutine", e); more = false; }
            if (!more) { coroutines.Remove(c); return; }
            c.resumeAfterFrame = frame;
            // Only WaitForSeconds delays a step; any other yielded value, such as another
            // Coroutine or an end-of-frame wait, resumes the routine next frame, where Unity would
            // wait for that coroutine to finish or for the end of the frame.
            c.resumeAt = c.routine.Current is WaitForSeconds w ? time + w.seconds : 0;
        }

        internal static void Destroy(Object obj)
        {
            if (!Object.IsNull(obj) && !toDestroy.Contains(obj)) toDestroy.Add(obj);
        }

        static void MarkDestroyed(GameObject go)
        {
            go.destroyed = true;
            foreach (Component c in go.components) c.destroyed = true;
        }

        static void DestroyNow(Object obj)
        {
            if (Object.IsNull(obj)) return;
            // A Transform component never gets past the check below: it is silently left in place,
            // where Unity prints an error when asked to destroy a Transform.
            if (obj is GameObject go)
            {
                foreach (GameObject child in objects.Where(o => !o.destroyed && o.transform.parent == go.transform).ToList()) DestroyNow(child);
                objects.Remove(go);
                List<Component> parts = go.components.ToList();
                MarkDestroyed(go);
                foreach (Component c in parts) if (c is MonoBehaviour mb) Ended(mb);
            }
            else if (obj is Component c && !(c is Transform))
            {
                c.gameObject.components.Remove(c);
                c.destroyed = true;
                if (c is MonoBehaviour mb) Ended(mb);
            }
        }

        static void Ended(MonoBehaviour mb)
        {
            scripts.Remove(mb);
            Call(mb, "OnDestroy");
        }

        static void DestroyPending()
        {
            while (toDestroy.Count > 0)
            {
                Object o = toDestroy[0];
                toDestroy.RemoveAt(0);
                DestroyNow(o);
            }
        }

        // ---- the frame ----

        /// <summary>One frame: Start, the held mouse's drag, Update, due Invoke calls and coroutine
        /// steps, the Destroys, 2D trigger contacts, then a level load asked for.</summary>
        public static void Frame()
        {
            frame++;
            foreach (MonoBehaviour mb in scripts.ToArray())
                if (!mb.started && mb.addedInFrame < frame && Alive(mb)) { mb.started = true; Call(mb, "Start"); }
            if (Alive(pressed?.transform)) Broadcast(pressed, "OnMouseDrag");
            foreach (MonoBehaviour mb in scripts.ToArray())
                if (mb.started && mb.enabled && Alive(mb)) Call(mb, "Update");
            foreach (var inv in invokes.Where(i => i.due <= time + Epsilon).ToList())
            {
                invokes.Remove(inv);
                if (Alive(inv.owner)) { if (!Call(inv.owner, inv.method)) Log("Invoke " + inv.method + ": no such method"); }
            }
            foreach (Coroutine c in coroutines.ToList())
            {
                if (!Alive(c.owner)) { coroutines.Remove(c); continue; }
                if (c.resumeAfterFrame < frame && c.resumeAt <= time + Epsilon) Step(c);
            }
            DestroyPending();
            // Any two overlapping enabled 2D colliders raise OnTriggerEnter2D here, with no
            // trigger flag and no Rigidbody2D needed, unlike Unity, which needs both; no stay or
            // exit message is ever sent.
            Triggers();
            DestroyPending();
            if (pendingLevel >= 0) LoadNow();
        }

        public static void Run(double seconds)
        {
            long frames = (long)Math.Round(seconds / FrameTime);
            for (long i = 0; i < frames; i++) Frame();
        }

        static Collider2D Collider2DOf(GameObject go)
        {
            return go.components.OfType<Collider2D>().FirstOrDefault(c => c.enabled && Alive(c));
        }

        static void Triggers()
        {
            var live = objects.Select(go => (go, col: Collider2DOf(go))).Where(p => p.col != null).ToList();
            var now = new HashSet<(long, long)>();
            for (int i = 0; i < live.Count; i++)
                for (int j = i + 1; j < live.Count; j++)
                {
                    var a = live[i]; var b = live[j];
                    if (!a.col.Box.Overlaps2D(b.col.Box)) continue;
                    var key = (Math.Min(a.go.serial, b.go.serial), Math.Max(a.go.serial, b.go.serial));
                    now.Add(key);
                    if (contacts.Contains(key)) continue;
                    if (Alive(a.col) && Alive(b.col)) { Broadcast(a.go, "OnTriggerEnter2D", b.col); Broadcast(b.go, "OnTriggerEnter2D", a.col); }
                }
            contacts = now;
        }

        // ---- level loads ----

        static Dictionary<int, string> BuildList()
        {
            if (buildList != null) return buildList;
            buildList = new Dictionary<int, string>();
            foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "ScenesInBuild.txt")))
            {
                string[] parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 2) buildList[int.Parse(parts[0], CultureInfo.InvariantCulture)] = parts[1];
            }
            return buildList;
        }

        public static string SceneName { get { return BuildList().TryGetValue(loadedLevel, out string n) ? n : null; } }

        public static Type FindType(string name)
        {
            return typeof(Engine).Assembly.GetTypes().FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t));
        }

        /// <summary>Does a level load asked for now, without waiting for the end of a frame.</summary>
        public static void LoadNow()
        {
            int index = pendingLevel;
            pendingLevel = -1;
            if (!BuildList().TryGetValue(index, out string sceneName))
            {
                Log("scene " + index + " is not in the build list; nothing loads");
                return;
            }
            DestroyPending();
            foreach (GameObject go in objects.Where(o => !o.keptOnLoad).ToList()) DestroyNow(go);
            invokes.RemoveAll(i => !Alive(i.owner));
            coroutines.RemoveAll(c => !Alive(c.owner));
            contacts.Clear();
            pressed = null;
            loadedLevel = index;
            Log("scene " + index + " " + sceneName + " loaded");
            // A load makes just one object, named after the scene and carrying the component type
            // of that name, in place of the objects that Unity would read from the scene file.
            GameObject root = new GameObject(sceneName);
            Wire(root.AddComponent(FindType(sceneName)));
        }

        /// <summary>Scene rule c: each public field of object or component type still null gets
        /// the scene object named after the field (its component of that type).</summary>
        public static void Wire(Component script)
        {
            if (!(script is MonoBehaviour)) return;
            foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                object value = f.GetValue(script);
                if (f.FieldType == typeof(string) && value == null) f.SetValue(script, "");
                if (!typeof(Object).IsAssignableFrom(f.FieldType) || !Object.IsNull((Object)value)) continue;
                if (f.FieldType == typeof(GameObject)) f.SetValue(script, GameObject.Find(f.Name));
                else if (typeof(Component).IsAssignableFrom(f.FieldType)) f.SetValue(script, ComponentOf(GameObject.Find(f.Name), f.FieldType));
            }
        }

        /// <summary>GetComponent by type: engine components are attached blank where missing.</summary>
        public static Component ComponentOf(GameObject go, Type type)
        {
            MethodInfo get = typeof(GameObject).GetMethod("GetComponent").MakeGenericMethod(type);
            return (Component)get.Invoke(go, null);
        }

        // ---- the mouse ----

        static bool HasEnabledCollider(GameObject go)
        {
            return Collider2DOf(go) != null || go.components.OfType<Collider>().Any(c => c.enabled && Alive(c));
        }

        static bool Holds(GameObject go, float x, float y)
        {
            return HasEnabledCollider(go) && go.transform.Box.Contains2D(x, y);
        }

        /// <summary>Press at a point: the front-most object whose enabled collider holds it (lowest
        /// z, on a tie the one made last) gets OnMouseDown.</summary>
        public static void Press(float x, float y)
        {
            pointer = new Vector3(x, y, 0f);
            // Hits are found by testing the point against each object's scale box and taking the
            // lowest z, not by casting a ray from the camera as Unity does.
            GameObject hit = objects.Where(go => !go.destroyed && Holds(go, x, y))
                .OrderBy(go => go.transform.position.z).ThenByDescending(go => go.serial).FirstOrDefault();
            PressOn(hit);
        }

        /// <summary>Press at the object's position, on that object if it has an enabled collider.</summary>
        public static void Press(GameObject go)
        {
            pointer = new Vector3(go.transform.position.x, go.transform.position.y, 0f);
            PressOn(HasEnabledCollider(go) ? go : null);
        }

        static void PressOn(GameObject go)
        {
            pressed = go;
            if (go != null) Broadcast(go, "OnMouseDown");
        }

        /// <summary>The pointer moves in a straight line over that many frames, dragging.</summary>
        public static void Move(float x, float y, int frames)
        {
            Vector3 from = pointer;
            for (int i = 1; i <= frames; i++)
            {
                float k = (float)i / frames;
                pointer = new Vector3(from.x + (x - from.x) * k, from.y + (y - from.y) * k, 0f);
                Frame();
            }
        }

        public static void Release()
        {
            GameObject go = pressed;
            pressed = null;
            if (Alive(go?.transform)) Broadcast(go, "OnMouseUp");
        }
    }
}

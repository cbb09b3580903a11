// Stand-in for the iTween tweening library and its iTweenPath component: the calls the game makes,
// written for this project from those calls. Each running tween is an iTween component on its
// object, moved on by the engine's frames; oncomplete goes out with SendMessage.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear, easeOutBack, easeOutBounce, easeOutElastic, easeOutCirc, easeInCirc, easeOutSine }

    public enum LoopType { none, loop, pingPong }

    enum Kind { Move, Scale, Rotate }

    Kind kind;
    Hashtable args;
    double createdAt, passStart;
    float delay, duration;
    EaseType ease;
    LoopType loop;
    bool running, stopped;
    Vector3 from, to;
    Vector3[] path;

    /// <summary>The argument table; its keys match in any case.</summary>
    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, args, Kind.Move); }

    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, args, Kind.Scale); }

    public static void RotateTo(GameObject target, Hashtable args) { Launch(target, args, Kind.Rotate); }

    /// <summary>Ends every tween on the object, with no callback.</summary>
    public static void Stop(GameObject target)
    {
        foreach (iTween tween in target.components.OfType<iTween>().ToList())
        {
            tween.stopped = true;
            Destroy(tween);
        }
    }

    static void Launch(GameObject target, Hashtable args, Kind kind)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.kind = kind;
        tween.args = args;
        tween.createdAt = Engine.time;
        tween.delay = Number(args, "delay", 0f);
        tween.duration = Number(args, "time", 1f);
        tween.ease = args["easetype"] is EaseType e ? e : EaseType.linear;
        tween.loop = args["looptype"] is LoopType l ? l : LoopType.none;
    }

    static float Number(Hashtable args, string key, float otherwise)
    {
        return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
    }

    Vector3 Current
    {
        get
        {
            Transform t = gameObject.transform;
            return kind == Kind.Move ? t.position : kind == Kind.Scale ? t.localScale : t.localRotation.eulerAngles;
        }
        set
        {
            Transform t = gameObject.transform;
            if (kind == Kind.Move) t.position = value;
            else if (kind == Kind.Scale) t.localScale = value;
            else t.localRotation = Quaternion.Euler(value.x, value.y, value.z);
        }
    }

    /// <summary>Begins when the delay ends, from the value found then; keys left out keep it.</summary>
    void Begin()
    {
        running = true;
        passStart = createdAt + delay;
        from = Current;
        Vector3 target = args["position"] is Vector3 p ? p : from;
        to = new Vector3(Number(args, "x", target.x), Number(args, "y", target.y), Number(args, "z", target.z));
        if (args.ContainsKey("path"))
        {
            path = new[] { from }.Concat((Vector3[])args["path"] ?? new Vector3[0]).ToArray();
            to = path[path.Length - 1];
        }
    }

    void Update()
    {
        if (stopped || Engine.time + 1e-6 < createdAt + delay) return;
        if (!running && Identical()) { stopped = true; Destroy(this); return; }
        if (!running) Begin();
        float t = duration <= 0f ? 1f : (float)((Engine.time - passStart) / duration);
        if (t < 1f - 1e-5f)
        {
            Current = At(Eased(ease, t));
            return;
        }
        Current = to;
        if (loop == LoopType.none)
        {
            stopped = true;
            Destroy(this);
        }
        else
        {
            passStart += duration;
            if (loop == LoopType.pingPong) { Vector3 back = from; from = to; to = back; if (path != null) Array.Reverse(path); }
            else Current = from;
        }
        if (args["oncomplete"] is string message)
        {
            GameObject target = args["oncompletetarget"] as GameObject ?? gameObject;
            if (target) target.SendMessage(message);
        }
    }

    /// <summary>As iTween's conflict check: a tween that would start while one of the same kind with
    /// the same arguments runs on the object is dropped, so calls made every frame run once.</summary>
    bool Identical()
    {
        return gameObject.components.OfType<iTween>().Any(o => o != this && o.running && !o.stopped && o.kind == kind
            && o.args.Count == args.Count && args.Keys.Cast<object>().All(k => o.args.ContainsKey(k) && Equals(o.args[k], args[k])));
    }

    Vector3 At(float k)
    {
        if (path == null) return from + (to - from) * k;
        if (path.Length == 1) return path[0];
        float[] lengths = new float[path.Length - 1];
        for (int i = 0; i < lengths.Length; i++) lengths[i] = Distance(path[i], path[i + 1]);
        float along = lengths.Sum() * k;
        for (int i = 0; i < lengths.Length; i++)
        {
            if (along <= lengths[i] && lengths[i] > 0f) return path[i] + (path[i + 1] - path[i]) * (along / lengths[i]);
            along -= lengths[i];
        }
        return path[path.Length - 1];
    }

    static float Distance(Vector3 a, Vector3 b)
    {
        Vector3 d = b - a;
        return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
    }

    static float Eased(EaseType ease, float t)
    {
        switch (ease)
        {
            case EaseType.easeOutBack:
                float s = 1.70158f, u = t - 1f;
                return u * u * ((s + 1f) * u + s) + 1f;
            case EaseType.easeOutBounce:
                if (t < 1f / 2.75f) return 7.5625f * t * t;
                if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
                if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
                t -= 2.625f / 2.75f;
                return 7.5625f * t * t + 0.984375f;
            case EaseType.easeOutElastic:
                return (float)(Math.Pow(2, -10 * t) * Math.Sin((t - 0.075) * 2 * Math.PI / 0.3) + 1);
            case EaseType.easeOutCirc:
                return (float)Math.Sqrt(1 - (t - 1) * (t - 1));
            case EaseType.easeInCirc:
                return (float)(1 - Math.Sqrt(1 - t * t));
            case EaseType.easeOutSine:
                return (float)Math.Sin(t * Math.PI / 2);
            default:
                return t;
        }
    }
}

/// <summary>A named path of points that the scene holds; the game reads it by name.</summary>
public class iTweenPath : MonoBehaviour
{
    public string pathName = "";

    public List<Vector3> nodes = new List<Vector3>();

    /// <summary>The points of the live path of that name; a path the scene lacks is empty.</summary>
    public static Vector3[] GetPath(string requestedName)
    {
        foreach (GameObject go in Engine.objects)
            foreach (iTweenPath p in go.components.OfType<iTweenPath>())
                if (!go.destroyed && p.pathName == requestedName) return p.nodes.ToArray();
        return new Vector3[0];
    }
}

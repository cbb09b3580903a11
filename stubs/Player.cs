// Stand-in for the Unity player that starts the game: it loads build index 0, then reads commands
// (from a file or standard input, one a line, # starts a comment) that act as the player would
// (wait, tap, press, move, release, load) or put in the scene content that the missing scene
// files would hold (at, tag, add, set), and show what the game did (show).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Player
{
    public static void Main(string[] args)
    {
        Start();
        TextReader input = args.Length > 0 ? new StreamReader(args[0]) : Console.In;
        string line;
        while ((line = input.ReadLine()) != null) Run(line);
    }

    /// <summary>A fresh engine with build index 0 loaded, as the Unity player starts.</summary>
    public static void Start()
    {
        Engine.Reset();
        Application.LoadLevel(0);
        Engine.LoadNow();
    }

    /// <summary>Runs each line of the text as a command.</summary>
    public static void Run(string commands)
    {
        foreach (string raw in commands.Split('\n'))
        {
            string line = raw.Split('#')[0].Trim();
            if (line.Length == 0) continue;
            Engine.Log("> " + line);
            try { Command(line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)); }
            catch (Exception e) { Engine.Log("command failed: " + e.Message); }
        }
    }

    static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

    static void Command(string[] w)
    {
        switch (w[0])
        {
            case "wait": Engine.Run(F(w[1])); break;
            case "tap":
                tk2dButton button = GameObject.Find(w[1]).GetComponent<tk2dButton>();
                button.targetObject = GameObject.Find(Engine.SceneName);
                button.messageName = w[2];
                button.Touch();
                break;
            case "press":
                if (w.Length == 3 && float.TryParse(w[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float x)) Engine.Press(x, F(w[2]));
                else Engine.Press(GameObject.Find(w[1]));
                break;
            case "move": Engine.Move(F(w[1]), F(w[2]), w.Length > 3 ? int.Parse(w[3]) : 1); break;
            case "release": Engine.Release(); break;
            case "load":
                Application.LoadLevel(int.Parse(w[1]));
                Engine.LoadNow();
                break;
            case "at":
                Transform t = GameObject.Find(w[1]).transform;
                t.position = new Vector3(F(w[2]), F(w[3]), t.position.z);
                if (w.Length > 5) t.localScale = new Vector3(F(w[4]), F(w[5]), t.localScale.z);
                break;
            case "tag": GameObject.Find(w[1]).tag = w[2]; break;
            case "add": Engine.Wire(GameObject.Find(w[1]).AddComponent(TypeOf(w[2]))); break;
            case "set": Set(GameObject.Find(w[1]), TypeOf(w[2]), w[3], w.Skip(4).ToArray()); break;
            case "show":
                // A singleton made on first use (GameManager) is made now rather than shadowed by a placeholder.
                Engine.FindType(w[1])?.GetProperty("Instance", BindingFlags.Public | BindingFlags.Static)?.GetValue(null);
                Show(GameObject.Find(w[1]));
                break;
            default: throw new ArgumentException("unknown command " + w[0]);
        }
    }

    static Type TypeOf(string name)
    {
        return Engine.FindType(name) ?? throw new ArgumentException("no component type " + name);
    }

    static void Set(GameObject go, Type type, string fieldName, string[] value)
    {
        Component comp = Engine.ComponentOf(go, type) ?? throw new ArgumentException(go.name + " has no " + type.Name);
        FieldInfo f = type.GetField(fieldName, BindingFlags.Public | BindingFlags.Instance) ?? throw new ArgumentException(type.Name + " has no field " + fieldName);
        Type ft = f.FieldType;
        object v;
        if (ft == typeof(string)) v = string.Join(" ", value);
        else if (ft == typeof(bool)) v = bool.Parse(value[0]);
        else if (ft == typeof(GameObject)) v = GameObject.Find(value[0]);
        else if (typeof(Component).IsAssignableFrom(ft)) v = Engine.ComponentOf(GameObject.Find(value[0]), ft);
        else if (ft == typeof(List<Vector3>))
        {
            List<Vector3> points = new List<Vector3>();
            for (int i = 0; i + 1 < value.Length; i += 2) points.Add(new Vector3(F(value[i]), F(value[i + 1]), 0f));
            v = points;
        }
        else v = Convert.ChangeType(value[0], ft, CultureInfo.InvariantCulture);
        f.SetValue(comp, v);
    }

    /// <summary>Position, scale, rotation, sprite colour, components, and the public fields of the
    /// object's scripts whose values are not the default.</summary>
    static void Show(GameObject go)
    {
        Transform t = go.transform;
        string line = go.name + ": position " + t.position + " scale " + t.localScale + " rotation " + t.localRotation.eulerAngles;
        tk2dSprite sprite = go.components.OfType<tk2dSprite>().FirstOrDefault();
        if (sprite != null) line += " color " + sprite.color + (sprite.FlipX ? " FlipX" : "");
        if (go.tag != "Untagged") line += " tag " + go.tag;
        line += " components [" + string.Join(", ", go.components.Select(c => c.GetType().Name)) + "]";
        Engine.Log(line);
        foreach (MonoBehaviour script in go.components.OfType<MonoBehaviour>())
        {
            object blank = Activator.CreateInstance(script.GetType(), true);
            IEnumerable<string> changed = script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)
                .Where(f => !Equals(f.GetValue(script), f.GetValue(blank)))
                .Select(f => f.Name + "=" + Describe(f.GetValue(script)));
            if (changed.Any()) Engine.Log("  " + script.GetType().Name + ": " + string.Join(" ", changed));
        }
    }

    static string Describe(object v)
    {
        if (v is UnityEngine.Object o) return o ? o.name : "null";
        if (v is float f) return Engine.Num(f);
        if (v is IEnumerable list && !(v is string)) return "[" + string.Join(" ", list.Cast<object>()) + "]";
        return Convert.ToString(v, CultureInfo.InvariantCulture);
    }
}

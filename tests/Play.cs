using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static: every test runs alone, on a fresh engine.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the game as the player does: the same commands, then a look at what it did.</summary>
public abstract class Play
{
    protected Play() { Player.Start(); }

    protected static void Do(string commands) { Player.Run(commands); }

    protected static bool Printed(string text) { return Engine.Output.Any(l => l.Contains(text)); }

    protected static int Count(string text) { return Engine.Output.Count(l => l.Contains(text)); }

    protected static GameManager State { get { return GameManager.Instance; } }

    protected static Vector3 Position(string name) { return GameObject.Find(name).transform.position; }

    protected static float Alpha(string name) { return GameObject.Find(name).GetComponent<tk2dSprite>().color.a; }
}

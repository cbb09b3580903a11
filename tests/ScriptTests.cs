/*
 * Plays scripted scenes against the wire drag, the sponge fade, the drill and the to-and-fro
 * mover. Each test passes a command string (load, wait, at, add, set, press, move, release) to Do.
 * It then checks positions, alpha, sprite animation and printed sound or particle lines. Later Do
 * calls continue from the state earlier ones left, so the order of calls within a test matters.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Drag, DragAlphaDEC, CollisionScript123's drill and ToAndFro, attached and set up as
/// their scenes would, then played.</summary>
public class ScriptTests : Play
{
    /// <summary>
    /// Places number1 at (-2, 0) and Rect1 as a 2 by 1 box centred at (2, 0), so Rect1's corner is
    /// (3, 0.5); both get a Drag.
    /// </summary>
    const string Wires = "load 6\nwait 3\nat number1 -2 0\nadd number1 Drag\nat Rect1 2 0 2 1\nadd Rect1 Drag\n";

    /// <summary>
    /// Gives the sponge a box from (-1, -1) to (3, 3) to fade Dirt in. It also names its sound, its
    /// particles, and the action sent to Main_Menu.
    /// </summary>
    const string Sponge = "wait 1\nat Sponge 0 0\nadd Sponge DragAlphaDEC\n" +
        "set Sponge DragAlphaDEC minX -1\nset Sponge DragAlphaDEC minY -1\n" +
        "set Sponge DragAlphaDEC maxX 3\nset Sponge DragAlphaDEC maxY 3\n" +
        "set Sponge DragAlphaDEC actionName ratebtnaction\nset Sponge DragAlphaDEC spr Dirt\n" +
        "set Sponge DragAlphaDEC sound RubSound\nset Sponge DragAlphaDEC stars Stars\n" +
        "set Sponge DragAlphaDEC targetObject Main_Menu\n";

    /// <summary>
    /// True while the named object's tk2dSpriteAnimator reports Playing; here it marks a sparking
    /// wire.
    /// </summary>
    static bool Sparking(string name) { return GameObject.Find(name).GetComponent<tk2dSpriteAnimator>().Playing; }

    [Fact]
    public void DragMovesWithTheGrabPointReturnsOnReleaseAndSparksTheWire()
    {
        // The press is 0.2 right of and 0.1 above number1, so the drag keeps that offset. Pointer
        // (-1, 1) therefore gives (-1.2, 0.9).
        Do(Wires + "press -1.8 0.1\nmove -1 1 10");
        // The hand is hidden as soon as a drag is under way.
        Assert.Equal(0f, Alpha("hand"));
        Assert.Equal(-1.2f, Position("number1").x, 4);
        Assert.Equal(0.9f, Position("number1").y, 4);
        // Release returns number1 to where it was placed, not where it was dropped.
        Do("release");
        Assert.Equal(-2f, Position("number1").x, 4);
        Assert.Equal(0f, Position("number1").y, 4);

        // This press is strictly inside Rect1, which turns the black wire on and starts the spark.
        Do("press 2.5 0.2");
        Assert.True(State.isBlackWire);
        Assert.True(Sparking("electric1"));
        Assert.Equal(1f, Alpha("electric1"));
        Assert.True(Printed("sound wiressound plays"));
        // Releasing undoes all three: the animation, the alpha and the sound.
        Do("release");
        Assert.False(Sparking("electric1"));
        Assert.Equal(0f, Alpha("electric1"));
        Assert.True(Printed("sound wiressound stops"));
    }

    [Fact]
    public void DragSparksOnlyWithThePointerStrictlyInsideRect1()
    {
        Do(Wires + "press 3 0.5");   // Rect1's corner: its collider holds it, its box not strictly
        Assert.False(State.isBlackWire);
        Assert.False(Sparking("electric1"));
        Assert.False(Printed("sound wiressound plays"));
    }

    [Fact]
    public void DragAlphaFadesInsideItsBoxKeepsProgressAndSnapsBack()
    {
        // The press at (-0.2, 0.1) is inside the sponge's box, so rubbing starts at once.
        Do(Sponge + "press -0.2 0.1\nmove 1 1 20\nwait 1");
        Assert.Equal(0.6f, Alpha("Dirt"), 3);
        Assert.True(Printed("sound RubSound plays"));
        // Moving to (4, 4) leaves the box, so fading stops before the release snaps the sponge
        // back to (0, 0).
        Do("move 4 4 5\nrelease");
        Assert.Equal(0.59f, Alpha("Dirt"), 3);   // two more frames inside, then out of the box
        Assert.Equal(0f, Position("Sponge").x, 4);
        Assert.Equal(0f, Position("Sponge").y, 4);
        // Progress is kept: a new rub resumes from 0.59 rather than restarting at 1.
        Do("press -0.2 0.1\nwait 1");
        Assert.Equal(0.29f, Alpha("Dirt"), 3);
    }

    [Fact]
    public void DragAlphaSendsItsActionOnlyOnce()
    {
        // Holding the rub for 3.5 s completes it, which stops the sound and plays the stars.
        Do(Sponge + "press -0.2 0.1\nwait 3.5");
        Assert.True(Printed("sound RubSound stops"));
        Assert.True(Printed("particles Stars play"));
        // A second full rub after completion must not send the action again.
        Do("wait 2\nrelease\npress -0.2 0.1\nwait 1");
        Assert.Single(Engine.Output.Where(l => l.Contains("open URL")));   // the menu received it once
    }

    [Fact]
    public void DrillRunsThePathOfTheCrackItTouchesThenIsDraggableAgain()
    {
        // The drill starts at (0.1173932, -2.309709), with Cracks1's collider at (2, 0) and path2
        // running from (2, 0) to (2, 1).
        Do("wait 1\nat Drill 0.1173932 -2.309709\nadd Drill DDrag\nadd Drill CollisionScript123\n" +
           "at Cracks1 2 0\nadd Cracks1 BoxCollider2D\n" +
           "add Path2 iTweenPath\nset Path2 iTweenPath pathName path2\nset Path2 iTweenPath nodes 2 0 2 1\n" +
           "wait 0.1\npress Drill\nmove 1.5 -0.5 20\nrelease");
        GameObject drill = GameObject.Find("Drill");
        // While the path runs, DDrag is removed so the drill cannot be grabbed.
        Assert.Null(drill.GetComponent<DDrag>());
        Assert.True(Printed("particles Drillingparticles play"));
        Assert.True(Printed("sound DrillingSound plays"));
        Assert.Equal(0f, Alpha("Arrow3"));
        Assert.True(State.check24);
        Do("wait 5.5");   // the pass's last leg, from (2, 0) to (2, 1)
        Assert.Equal(2f, Position("Drill").x, 3);
        Assert.True(Position("Drill").y > 0.5f);
        // The crack is shrunk to zero width once the drill passes over it.
        Assert.Equal(0f, GameObject.Find("Cracks1").transform.localScale.x);
        Do("wait 2");   // the pass ends; 1.3 s later the drill is put back
        Assert.Equal(0.1173932f, Position("Drill").x, 4);
        Assert.Equal(-2.309709f, Position("Drill").y, 4);
        // DDrag returns with the drill to its start position.
        Assert.NotNull(drill.GetComponent<DDrag>());
        Assert.True(Printed("particles Drillingparticles stop"));
        Assert.True(Printed("sound DrillingSound stops"));
    }

    [Fact]
    public void ToAndFroFacesTheWayItMovesOnEveryRound()
    {
        // The fish swings 2 on x and 1 on y, with each leg lasting 1 s.
        Do("wait 1\nat Fish 0 0\nadd Fish tk2dSprite\nadd Fish ToAndFro\nset Fish ToAndFro xAxis 2\n" +
           "set Fish ToAndFro yAxis 1\nset Fish ToAndFro time 1\nwait 2.6");
        tk2dSprite fish = GameObject.Find("Fish").GetComponent<tk2dSprite>();
        Assert.Equal(0.7667f, Position("Fish").x, 3);   // second round, going out
        // The sprite is unflipped going out and flipped coming back.
        Assert.False(fish.FlipX);
        Do("wait 1");
        Assert.Equal(1.2333f, Position("Fish").x, 3);   // coming back
        Assert.True(fish.FlipX);
        Do("wait 1");
        Assert.Equal(0.2833f, Position("Fish").y, 3);   // third round, going out
        Assert.False(fish.FlipX);
    }
}

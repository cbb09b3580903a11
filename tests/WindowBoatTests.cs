using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The window repair (index 9) and the boat making (index 10), played as the player does.</summary>
public class WindowBoatTests : Play
{
    // Scene content: the Tube carries the trigger script, two crack spots with colliders, the
    // paste hidden until it grows, BG the window frame; then the Tube slides in and gets its drag.
    const string Window = "load 9\nadd Tube CollisionScript123\nat Collider -2 2\nadd Collider BoxCollider2D\n" +
        "at Collider1 -2 -2\nadd Collider1 BoxCollider2D\nat paste -2 2 0 0\nat paste1 -2 -2 0 0\nat BG 0 0 3 3\nwait 1.5\n";
    const string OntoCollider = "press Tube\nmove -2 2 30\nrelease\n";
    const string OntoCollider1 = "press Tube\nmove -2 -2 30\nrelease\n";

    // Scene content: the board spot Rect, the crack spot Rect1, the germs, Tool1's trigger script;
    // then the fade, the tools, and Wood1, Tool4 and Tool2 dropped into Rect until Tool1 can drag.
    const string Boat = "load 10\nat Boat1 0 0 0 0\nat Rect -1.5 0 1.5 1.5\nat Rect1 0 -3 1.5 1.5\n" +
        "at Germ1 1 2.5\nat Germ2 -1 2.5\nadd Tool1 CollisionScript123\nwait 14.5\n" +
        "press Wood1\nmove -1.5 0 20\nrelease\nwait 1.5\npress Tool4\nmove -1.5 0 20\nrelease\nwait 1\n" +
        "press Tool2\nmove -1.5 0 20\nrelease\nwait 3\npress Tool1\n";
    const string SprayCrack = "move 0 -3 20\nwait 3.2\nrelease\nwait 4\n";

    static float ScaleX(string name) { return GameObject.Find(name).transform.localScale.x; }

    [Fact]
    public void WindowRepairSealsBothCracksThenFitsTheGlassAndLoadsTheFinalScene()
    {
        Do(Window + OntoCollider + "wait 2.5\n");
        Assert.True(State.check1);
        Assert.Equal(1f, ScaleX("paste"), 3);
        Do(OntoCollider1 + "wait 6");
        Assert.True(State.check2);
        Assert.Equal(9.986209f, Position("Tube").x, 3);
        Assert.True(ScaleX("Crack1") < 0.01f && ScaleX("paste1") < 0.1f);
        Assert.Equal(1, Count("particles Starsparticles play"));
        Assert.Equal(3.986209f, Position("Glass").x, 3);
        Do("press Glass\nmove 0 0 30\nrelease\nwait 1.5");
        Assert.Equal(-0.09219921f, Position("Glass").x, 3);
        Assert.Equal(2, Count("sound StarSound plays"));
        Assert.Equal(9, Application.loadedLevel);
        Do("wait 1");
        Assert.Equal(12, Application.loadedLevel);
    }

    [Fact]
    public void WindowTubeStaysUntilBothCollidersAreSealed()
    {
        Do(Window + OntoCollider1 + "wait 8");
        Assert.True(State.check2);
        Assert.False(State.check1);
        Assert.Equal(-0.3502193f, Position("Tube").x, 3);
        Assert.False(Printed("Starsparticles play"));
        Do(OntoCollider + "wait 4");
        Assert.Equal(9.986209f, Position("Tube").x, 3);
        Assert.True(Printed("sound StarSound plays"));
    }

    [Fact]
    public void BoatIsBuiltGermsAndCrackClearedAndFiveToolTapsLoadTheNextScene()
    {
        Do(Boat);
        Assert.Equal(0f, Alpha("Boat1"));
        Assert.Equal(3, Count("sound HammerSound plays"));
        Assert.True(ScaleX("Wood3") == 1f && ScaleX("Tool4") == 0f);
        Do("move 1 2.5 20\nmove -1 2.5 20\nwait 1.5");
        Assert.True(State.check23 && State.check24 && !State.check25);
        Assert.True(ScaleX("Germ1") == 0f && ScaleX("Germ2") == 0f);
        Assert.Equal(-0.25f, Position("Tool2").y, 3);
        Do(SprayCrack);
        Assert.Equal(0f, Alpha("Crack"));
        Assert.Equal(9.25f, Position("Tool2").y, 2);
        Assert.Equal(1.57f, Position("Tool5").y, 2);
        Do("tap Tool5 Tool5Action\ntap Tool6 Tool6Action\ntap Tool7 Tool7Action\ntap Tool8 Tool8Action\ntap Tool9 Tool9Action");
        Assert.Equal(5, State.counter);
        Do("wait 0.1");
        Assert.Equal(13, Application.loadedLevel);
    }

    [Fact]
    public void BoatGermStageWaitsForBothGermsAndTheCrack()
    {
        // Germ2 only (check24), then the crack (check25): without Germ1's check23 nothing leaves.
        Do(Boat + "move -1 1 20\nmove -1 2.5 20\n" + SprayCrack);
        Assert.True(State.check24 && State.check25 && !State.check23);
        Assert.Equal(0f, Alpha("Crack"));
        Assert.Equal(-0.25f, Position("Tool2").y, 3);
        Assert.Equal(0f, Position("Tool5").y);
        Assert.Equal(1, Count("particles Starsparticles play"));
    }
}

using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Rooms 1 to 3 (build indexes 4 to 6): Room_NRepair, DDrag and CollisionScript123 as the
/// player joins them, and the rules the rooms rest on.</summary>
public class RoomRepairTests : Play
{
    static readonly Vector3 Tool1Home = new Vector3(-1.819295f, 1.603254f, 0f);

    /// <summary>Loads the room with the content its scene file would hold: the background, the
    /// seven work areas apart from each other, the garbage (tagged) away from where the bin parks,
    /// and the bin Tool4 carrying CollisionScript123, since the pieces are parented to it. Then
    /// waits until the buttons and tools are in and Tool1 can be dragged.</summary>
    static void Enter(int level)
    {
        Do("load " + level + @"
            at BG 0 0 12 8
            at Rect1 -3 0
            at Rect2 -1.5 0
            at Rect3 0 0
            at Rect4 -3 -1.5
            at Rect5 -1.5 -1.5
            at Rect6 0 -1.5
            at Rect7 2.5 0
            at Garbage1 -4 -3
            at Garbage2 -3 -3
            at Garbage3 -2 -3
            at Garbage4 3 -1
            at Garbage5 4 -1
            at Garbage6 4 0.5
            tag Garbage1 Garbage
            tag Garbage2 Garbage
            tag Garbage3 Garbage
            tag Garbage4 Garbage
            tag Garbage5 Garbage
            tag Garbage6 Garbage
            add Tool4 CollisionScript123
            wait 5");
    }

    /// <summary>The whole room: webs, mud, dust, the bin, six pieces of garbage, the next button.</summary>
    static void PlayThrough(int level)
    {
        Enter(level);
        Do("press Tool1\nmove -3 0 10\nwait 3.2\nmove -1.5 0 10\nwait 3.2\nmove 0 0 10\nwait 3.2\nrelease\nwait 2.5");
        Assert.True(State.check6 && State.check5 && State.check7);
        Assert.Equal(0f, Alpha("Web") + Alpha("Web1") + Alpha("Web2"));
        Assert.Equal(Tool1Home, Position("Tool1"));

        Do("press Tool2\nmove -3 -1.5 10\nwait 3.2\nmove -1.5 -1.5 10\nwait 3.2\nmove 0 -1.5 10\nwait 3.2\nrelease\nwait 2.5");
        Assert.True(State.check8 && State.check9 && State.check10);
        Assert.Equal(0f, Alpha("Mud") + Alpha("Mud2") + Alpha("Mud1"));
        // Each area's brushing starts once: a cleared area no longer answers the tool resting in it.
        Assert.Equal(3, Count("particles Brushparticles play"));

        Do("press Tool3\nmove 2.5 0 10\nwait 3.2\nrelease\nwait 2.5");
        Assert.Equal(0f, Alpha("Dust") + Alpha("Dust1"));

        Do("press Tool4\nmove 2 1 2\nrelease\nwait 1.5");
        Assert.Equal(new Vector3(0.96f, -2.54f, 0f), Position("Tool4"));
        Assert.Equal(1.5f, GameObject.Find("Tool4").transform.localScale.x);

        for (int i = 1; i <= 6; i++) Do("press Garbage" + i + "\nmove 0.96 -2.54 20\nrelease");
        Assert.Equal(6, State.counter);
        Assert.Equal(GameObject.Find("Tool4").transform, GameObject.Find("Garbage6").transform.parent);

        Do("wait 4");
        Assert.Equal(9.96f, Position("Tool4").x);
        Assert.NotNull(GameObject.Find("Next_Button").GetComponent<FrontArrowEffect>());
        Assert.True(Printed("ad asked for"));
        Assert.Equal(5, Count("particles Starsparticles play"));
        Assert.True(Printed("sound Starsound plays"));
        Do("tap Next_Button Next_ButtonAction\nwait 0.1");
    }

    [Fact]
    public void Room1LeadsToSceneEleven()
    {
        PlayThrough(4);
        Assert.Equal(11, Application.loadedLevel);
    }

    [Fact]
    public void Room2LeadsToSceneTen()
    {
        PlayThrough(5);
        Assert.Equal(10, Application.loadedLevel);
    }

    [Fact]
    public void Room3LeadsToSceneFifteen()
    {
        PlayThrough(6);
        Assert.Equal(15, Application.loadedLevel);
    }

    [Fact]
    public void RoomDoesNotMoveOnWhileAWebIsLeft()
    {
        Enter(4);
        Do("press Tool1\nmove -3 0 10\nwait 3.2\nmove -1.5 0 10\nwait 5");
        Assert.True(State.check6 && State.check5);
        Assert.False(State.check7);
        Assert.Equal(1f, Alpha("Web2"));
        Assert.Equal(-1.5f, Position("Tool1").x);
        Assert.Equal(2, Count("sound BrushSound plays"));

        Do("release\nwait 2\npress Tool2\nmove -3 -1.5 10\nwait 1");
        Assert.False(Printed("Starsparticles play"));
        Assert.Equal(1f, Alpha("Mud"));
    }

    [Fact]
    public void ProgressInAnAreaCarriesOverBetweenDrags()
    {
        Enter(5);
        Do("press Tool1\nmove -3 0 10\nwait 1.5\nrelease\nwait 1");
        Assert.InRange(Alpha("Web"), 0.4f, 0.6f);
        Assert.False(State.check6);

        Do("press Tool1\nmove -3 0 10\nwait 1.5");
        Assert.True(State.check6);
        Assert.Equal(0f, Alpha("Web"));
    }

    [Fact]
    public void ReleasingAToolSnapsItBackToWhereItWasPickedUp()
    {
        Enter(6);
        Do("press -1.6 1.5\nmove 4 3 10");
        Assert.True(Position("Tool1").x > 3f);

        Do("release");
        Assert.Equal(Tool1Home, Position("Tool1"));
    }
}

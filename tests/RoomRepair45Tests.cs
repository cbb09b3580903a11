/*
 * Plays rooms 4 and 5 (build indexes 7 and 8) through their tools, their garbage and, in room 5,
 * the clothes, then checks the scene each one leads to. PlayToolsIn lays out the scene and cleans
 * the seven areas, and DropGarbage fills the bin. The tests then read counters, alphas and
 * positions, and room 4 also shows that its garbage ends at seven pieces.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RoomRepair45Tests : Play
{
    /// <summary>Loads the room with its areas, background, garbage and bin placed as the scene
    /// would hold them, then plays Tool1 to Tool4 as the player does, up to the garbage.</summary>
    static void PlayToolsIn(int level, string content = "")
    {
        // The caller's content comes right after the load, before the areas, garbage and
        // background are placed.
        string scene = "load " + level + "\n" + content;
        string[] areas = { "-4", "-2.5", "-1", "0.5", "2", "3.5", "5" };
        // Rect1 to Rect7 sit 1.5 apart on y -1, from x -4 to 5. Tool1 cleans Rect1 to Rect3, Tool2
        // cleans Rect4 to Rect6 and Tool3 cleans Rect7, resting 3.1 seconds on each.
        for (int i = 0; i < 7; i++) scene += "at Rect" + (i + 1) + " " + areas[i] + " -1\n";
        // Garbage i lies at x i * 1.5 - 6.5 on y -4, so Garbage1 is at -5 and Garbage7 at 4.
        for (int i = 1; i <= 7; i++) scene += "at Garbage" + i + " " + (i * 1.5f - 6.5f) + " -4\ntag Garbage" + i + " Garbage\n";
        // Tool4 carries CollisionScript123 as the bin. Dropped at (2, 1), it ends parked at (0.96,
        // -2.54), as the room 4 test asserts.
        Do(scene + "at BG 0 0 18 10\nadd Tool4 CollisionScript123\nwait 5\n" +
           "press Tool1\nmove -4 -1\nwait 3.1\nmove -2.5 -1\nwait 3.1\nmove -1 -1\nwait 3.1\nrelease\nwait 2.5\n" +
           "press Tool2\nmove 0.5 -1\nwait 3.1\nmove 2 -1\nwait 3.1\nmove 3.5 -1\nwait 3.1\nrelease\nwait 2.5\n" +
           "press Tool3\nmove 5 -1\nwait 3.1\nrelease\nwait 2.5\n" +
           "press Tool4\nmove 2 1\nrelease\nwait 1.5");
        // Each area's brushing starts once: a cleared area no longer answers the tool resting in it.
        Assert.Equal(3, Count("sound BrushSound plays"));
        Assert.Equal(3, Count("particles Brushparticles play"));
    }

    /// <summary>Drags each of these garbage pieces into the parked bin.</summary>
    static void DropGarbage(params int[] pieces)
    {
        // Each piece is dragged onto the point where the bin parks.
        Do(string.Concat(pieces.Select(i => "press Garbage" + i + "\nmove 0.96 -2.54 10\nrelease\n")));
    }

    [Fact]
    public void Room4PlaysThroughToItsNextScene()
    {
        PlayToolsIn(7);
        Assert.True(Printed("ad asked for"));
        Assert.True(State.check5 && State.check6 && State.check7 && State.check8 && State.check9 && State.check10);
        Assert.Equal(0f, Alpha("Web2"));
        Assert.Equal(0f, Alpha("Dust"));
        Assert.Equal(new Vector3(0.96f, -2.54f, 0f), Position("Tool4"));
        Assert.Equal(1.5f, GameObject.Find("Tool4").transform.localScale.x);
        DropGarbage(1, 2, 3, 4, 5, 6, 7);
        Do("wait 3.5");
        // Seven pieces end the room. Star particles and the next button's FrontArrowEffect then
        // appear, and next leads to scene 14.
        Assert.Equal(7, State.counter);
        Assert.True(Printed("Starsparticles play"));
        Assert.NotNull(GameObject.Find("Next_Button").GetComponent<FrontArrowEffect>());
        Do("tap Next_Button Next_ButtonAction\nwait 0.1");
        Assert.Equal(14, Application.loadedLevel);
    }

    [Fact]
    public void Room5PlaysThroughTheClothesToItsNextScene()
    {
        string[] clothes = { "C1", "C3", "C7", "C8", "C9", "C10", "C11" };
        // Rect8 gets CollisionScript123 and is placed at (0, -3) to take the clothes. Rect9 sits
        // at (-5, -3) for C12 and C14.
        string scene = "add Rect8 CollisionScript123\nat Rect8 0 -3 2 2\nat Rect9 -5 -3\nat C12 4.5 3.5\nat C14 6 3.5\n";
        // The seven clothes line up on y 3.5 from x -6, 1.5 apart, each tagged Clothes.
        for (int i = 0; i < 7; i++) scene += "at " + clothes[i] + " " + (i * 1.5f - 6f) + " 3.5\ntag " + clothes[i] + " Clothes\n";
        PlayToolsIn(8, scene);
        DropGarbage(1, 2, 3, 4, 5, 6, 7);
        // Dragging C12 and C14 onto Rect9 sets Test13 and Test14.
        Do("wait 3.5\npress C12\nmove -5 -3 10\nrelease\npress C14\nmove -5 -3 10\nrelease");
        Assert.True(State.Test13 && State.Test14);
        // Six clothes in Rect8 leave counter1 at 6 and no arrow. The seventh, C1, completes the
        // set and ends at (1.415, -0.054) rather than at the drop point.
        Do(string.Concat(clothes.Skip(1).Select(c => "press " + c + "\nmove 0 -3 10\nrelease\n")) + "wait 1.5");
        Assert.Equal(6, State.counter1);
        Assert.Null(GameObject.Find("Next_Button").GetComponent<FrontArrowEffect>());
        Do("press C1\nmove 0 -3 10\nrelease\nwait 1.5");
        Assert.Equal(7, State.counter1);
        Assert.Equal(new Vector3(1.415051f, -0.05364263f, 0f), Position("C1"));
        Assert.NotNull(GameObject.Find("Next_Button").GetComponent<FrontArrowEffect>());
        Do("tap Next_Button Next_ButtonAction\nwait 0.1");
        Assert.Equal(12, Application.loadedLevel);
    }

    [Fact]
    public void Room4GarbageEndsAtTheSeventhPieceNotTheSixth()
    {
        PlayToolsIn(7);
        DropGarbage(1, 2, 3, 4, 5, 6);
        Do("wait 3");
        // Rooms 1 to 3 end at six pieces, but here the bin stays parked at x 0.96 and the next
        // button at the origin.
        Assert.Equal(6, State.counter);
        Assert.Equal(0.96f, Position("Tool4").x);
        Assert.Equal(new Vector3(0f, 0f, 0f), Position("Next_Button"));
        DropGarbage(7);
        Do("wait 3.5");
        // The seventh piece sends the bin 9 to the right, to x 9.96, and brings the next button to
        // y -2.64.
        Assert.Equal(9.96f, Position("Tool4").x);
        Assert.Equal(-2.64f, Position("Next_Button").y);
    }
}

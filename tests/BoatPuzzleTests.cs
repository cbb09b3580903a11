/*
 * Drives the tool and bed puzzle scenes by tapping their pieces in order, and checks when the next
 * piece set, the next button and the next scene arrive. Taps builds the tap script for a list of
 * numbered pieces, and LastPieceStarsThenLoads checks the ending that both bed puzzles share.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BoatPuzzleTests : Play
{
    static string Taps(string piece, params int[] numbers)
    {
        // Each number gives one tap of the piece with its Action message, then a 0.7 second wait.
        // For example, Taps("B", 6) yields a tap of B6 with B6Action and then the wait.
        return string.Concat(numbers.Select(n => "tap " + piece + n + " " + piece + n + "Action\nwait 0.7\n"));
    }

    /// <summary>The last piece plays the stars' sound, and the next scene loads after a pause.</summary>
    static void LastPieceStarsThenLoads(string piece, int level, int next)
    {
        // The count is taken before the tap, so exactly one new StarSound1 line is needed,
        // whatever earlier taps printed.
        int stars = Count("sound StarSound1 plays");
        Do("tap " + piece + " " + piece + "Action\nwait 0.1");
        Assert.Equal(stars + 1, Count("sound StarSound1 plays"));
        // At 0.9 seconds after the tap the scene is unchanged, and by 1.0 seconds the next one has
        // loaded, so the load falls between the two.
        Do("wait 0.8");
        Assert.Equal(level, Application.loadedLevel);
        Do("wait 0.2");
        Assert.Equal(next, Application.loadedLevel);
    }

    [Theory]
    [InlineData(13, 6, 12)]
    [InlineData(14, 6, 16)]
    [InlineData(16, 2, 12)]
    public void SmallBoatToolsPlacedBringNextWhichLoadsItsScene(int level, int tools, int next)
    {
        // Pieces run from Tool5 up, so a level with two tools uses only Tool5 and Tool6. All but
        // the last are tapped first, and the next button must still be at x 0 until the last one.
        int[] all = { 5, 6, 7, 8, 9, 10 };
        Do("load " + level + "\nwait 2.5");
        Assert.True(Printed("particles toolparticles3 play"));
        Assert.Equal(3.689625f, Position("Tool5").x, 4);
        Do(Taps("Tool", all.Take(tools - 1).ToArray()));
        Assert.Equal(0f, Position("Next_Button").x);
        Do(Taps("Tool", all[tools - 1]) + "wait 2");
        // There is one star sound per tool plus one more, so level 16 with two tools expects
        // three. StarSound1 lines do not contain this text.
        Assert.Equal(tools + 1, Count("sound StarSound plays"));
        Assert.Equal(3.763161f, Position("Next_Button").x, 4);
        Assert.NotNull(GameObject.Find("Next_Button").GetComponent<ScaleBtnEffect12>());
        Do("tap Next_Button Next_Button\nwait 0.1");
        Assert.Equal(next, Application.loadedLevel);
    }

    [Fact]
    public void BedPuzzleTwelvePiecesInTwoSetsThenWindowScene()
    {
        Do("load 11\nwait 1.5\n" + Taps("B", 1, 2, 3, 4, 5));
        // After five pieces Bed1 has scale x 0 and B7 is still at y 0. The sixth piece brings the
        // second set, with B7 at y 1.54 a second later.
        Assert.Equal(-0.58f, Position("B1").x, 4);
        Assert.Equal(0f, GameObject.Find("Bed1").transform.localScale.x);
        Assert.True(Printed("sound StarSound plays"));
        Assert.Equal(0f, Position("B7").y);
        Do(Taps("B", 6) + "wait 1");
        Assert.Equal(1.54f, Position("B7").y, 4);
        Do(Taps("B", 7, 8, 9, 10, 11));
        LastPieceStarsThenLoads("B12", 11, 9);
    }

    [Fact]
    public void BedPuzzleTwoBringsB7B8AndFreesB4ToB6AtThreeThenFinalScene()
    {
        // B4 to B6 start disabled, so the first tap of B4 is ignored and B4 stays at x 0. Tapping
        // B3 brings in B7 and B8, and after that a tap moves B4.
        Do("load 15\nset B4 tk2dButton enabled false\nset B5 tk2dButton enabled false\nset B6 tk2dButton enabled false\nwait 1.5\n"
            + Taps("B", 4, 1, 2));
        Assert.Equal(0f, Position("B4").x);
        Assert.Equal(0f, Position("B7").y);
        Do(Taps("B", 3) + "wait 1");
        Assert.Equal(-1.41f, Position("B7").y, 4);
        Assert.Equal(-2.48f, Position("B8").y, 4);
        Do(Taps("B", 4, 5, 6, 7));
        Assert.Equal(1.93f, Position("B4").x, 4);
        Assert.Equal(0f, GameObject.Find("part1").transform.localScale.x);
        LastPieceStarsThenLoads("B8", 15, 12);
    }

    [Fact]
    public void ADisabledButtonDoesNotCountASecondTap()
    {
        // Level 16 needs two tools, so Tool5 tapped twice must not count as both, and the next
        // button stays at x 0. B1 tapped twice in scene 11 likewise leaves five pieces, and B7
        // only rises after B6.
        Do("load 16\nwait 2\n" + Taps("Tool", 5, 5) + "wait 2");
        Assert.Equal(0f, Position("Next_Button").x);
        Do("load 11\nwait 1.5\n" + Taps("B", 1, 1, 2, 3, 4, 5) + "wait 1");
        Assert.Equal(0f, Position("B7").y);
        Do(Taps("B", 6) + "wait 1");
        Assert.Equal(1.54f, Position("B7").y, 4);
    }
}

/*
 * Follows the game from the room choice, through the collection scene, to the final scene. It
 * checks scene loads, the kept room, and the printed sounds, particles and ad requests. The
 * constants set up state as the scene files hold it, and Room picks a room so that later steps run
 * with State.i_selectedChar set.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class FlowTests : Play
{
    // Collection_Scene as its scene file holds it: the second items disabled, the next button off screen.
    const string CollectionScene = "set T2 tk2dButton enabled false\nset T3 tk2dButton enabled false\n" +
        "set T4 tk2dButton enabled false\nset T12 tk2dButton enabled false\nat next_button 10 -3\n";

    /// <summary>
    /// T9 is the fourth of these items, and it is what lets the disabled second items count once
    /// tapped.
    /// </summary>
    const string FirstItems = "tap tyre tyreAction\ntap Soap SoapAction\ntap Brush1 Brush1Action\ntap T9 T9Action\n";

    // Final_Scene as its scene file holds it: the five backgrounds hidden.
    const string FinalScene = "load 12\nat BG 0 0 0 0\nat BG1 0 0 0 0\nat BG2 0 0 0 0\nat BG3 0 0 0 0\nat BG4 0 0 0 0\n";

    /// <summary>
    /// Selects room n from scene 1. The 1.1 second wait is past the 1.0 seconds the collection
    /// scene takes to load, so the caller continues in scene 2.
    /// </summary>
    static string Room(int n) { return "load 1\ntap room" + n + " Room_" + n + "Action\nwait 1.1\n"; }

    [Fact]
    public void RoomChoiceStartsTheGameAndLoadsTheCollectionWithTheRoomKept()
    {
        // By 1.4 seconds after play, scene 1 is loaded. room2 is moved off to x 8 and, 4 seconds
        // later, is back at x 1.65.
        Do("tap plabtn playbtnaction\nwait 1.4\nat room2 8 -1\nwait 4");
        Assert.True(Printed("GameAnalytics progression event Start game sent"));
        Assert.Equal(1.65f, Position("room2").x, 3);
        Do("tap room2 Room_2Action\nwait 0.9");
        Assert.True(Printed("particles Selectionparticles play") && Printed("sound Sounds12 plays"));
        Assert.Equal(1, Application.loadedLevel);
        Do("wait 0.1");
        Assert.Equal(2, Application.loadedLevel);
        // The chosen room outlives the scene load.
        Assert.Equal(2, State.i_selectedChar);
        Do("load 1\ntap Back_button Back_button\nwait 0.1");
        Assert.Equal(0, Application.loadedLevel);
    }

    [Fact]
    public void CollectingTheEightToolsAndNextLeadToTheChosenRoom()
    {
        Do(Room(2) + CollectionScene + FirstItems + "wait 0.1\ntap T2 T2Action\ntap T3 T3Action\n" +
           "tap T4 T4Action\ntap T12 T12Action\nwait 1\ntap next_button next_buttonAction\nwait 0.1");
        // Room 2 leads to build index 5 after the eighth item and a tap on next, and an ad is
        // requested on the way.
        Assert.True(Printed("ad asked for: AdMob interstitial"));
        Assert.Equal(8, State.counter);
        Assert.Equal(5, Application.loadedLevel);
    }

    [Fact]
    public void SecondItemsOpenAtFourAndNextComesInOnlyAtEight()
    {
        // T2 is tapped while still disabled, so only tyre, Soap and Brush1 count, giving three.
        Do(Room(2) + CollectionScene + "tap T2 T2Action\ntap tyre tyreAction\ntap Soap SoapAction\n" +
           "tap Brush1 Brush1Action\nwait 1");
        Assert.Equal(3, State.counter);
        Assert.Equal(0f, Position("Tool1").y);
        Do("tap T9 T9Action\nwait 1");
        // The fourth item raises both Tool1 and Tool6 to y 9.37.
        Assert.Equal(9.37f, Position("Tool1").y, 3);
        Assert.Equal(9.37f, Position("Tool6").y, 3);
        Do("tap T2 T2Action\ntap T3 T3Action\ntap T4 T4Action\nwait 1");
        Assert.Equal(7, State.counter);
        // At seven items the next button is still off screen at x 10, and CompoleteSound has
        // played three times.
        Assert.Equal(10f, Position("next_button").x);
        Assert.Equal(3, Count("sound CompoleteSound plays"));
        Do("tap T12 T12Action\nwait 1");
        // The eighth item brings the next button in to x 4.37. A fourth CompoleteSound follows
        // within a second, and the scene stays at 2 until next is tapped.
        Assert.Equal(4.37f, Position("next_button").x, 3);
        Do("wait 1");
        Assert.Equal(4, Count("sound CompoleteSound plays"));
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void NextWithNoRoomChosenStays()
    {
        // On this fresh engine no room has been chosen, so next neither loads a scene nor asks for
        // an ad.
        Do("load 2\nwait 0.1\ntap next_button next_buttonAction\nwait 0.1");
        Assert.Equal(2, Application.loadedLevel);
        Assert.False(Printed("ad asked for"));
    }

    [Fact]
    public void FinalSceneCelebratesTheChosenRoomAndLeadsToReplayOrHome()
    {
        // Room 4 is chosen and then the final scene loads over it. The 4 second wait lets both
        // final sounds and both particle bursts play.
        Do(Room(4) + FinalScene + "wait 4");
        Assert.True(Printed("ad asked for: Chartboost ad"));
        Assert.True(Printed("GameAnalytics progression event Complete game score 1 sent"));
        Assert.Equal(new Vector3(1, 1, 1), GameObject.Find("BG3").transform.localScale);
        Assert.Equal(2, Count("sound Final_Sound plays"));
        Assert.Equal(2, Count("particles Final_Particles play"));
        Do("tap Replay_button Replay_buttonAction\nwait 0.1");
        Assert.Equal(1, Application.loadedLevel);
        Do("load 12\ntap Home_button Home_buttonAction\nwait 0.1");
        Assert.Equal(0, Application.loadedLevel);
    }

    [Fact]
    public void FinalBackgroundFollowsEachRoomChoice()
    {
        // Indexed by room minus one: room 1 shows BG4, room 4 shows BG3 and room 5 shows BG. Only
        // the chosen background ends with scale x 1, and the other four stay at 0.
        string[] backgrounds = { "BG4", "BG1", "BG2", "BG3", "BG" };
        for (int room = 1; room <= 5; room++)
        {
            Do(Room(room) + FinalScene + "wait 0.1");
            foreach (string bg in backgrounds)
                Assert.Equal(bg == backgrounds[room - 1] ? 1f : 0f, GameObject.Find(bg).transform.localScale.x);
        }
    }
}

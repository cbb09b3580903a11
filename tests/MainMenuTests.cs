/*
 * Checks the main menu's play and rate buttons after a 4 second start.
 */
using UnityEngine;
using Xunit;

public class MainMenuTests : Play
{
    [Fact]
    public void PlayLeadsToLevelOneAfterItsSoundAndDelay()
    {
        // The play sound prints at once, and scene 1 loads between 1.2 and 1.4 seconds after the
        // tap.
        Do("wait 4\ntap plabtn playbtnaction\nwait 1.2");
        Assert.True(Printed("sound playsound plays"));
        Assert.Equal(0, Application.loadedLevel);
        Do("wait 0.2");
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void RateOpensTheStoreAddress()
    {
        Do("wait 4\ntap rateus ratebtnaction");
        Assert.True(Printed("open URL https://play.google.com/store/apps/details?id=com.Company.ProductName"));
    }
}

/*
 * Plays the girls' Rain and the boys' Rain2 catching rounds, driving contacts with hit lines.
 * Catching a point item raises one score; the tests wait out the round to check Clear, the saved
 * keys and the scenario handed on. Each hazard tagged Ame takes one HP icon, and the spawner's
 * pattern of hazards and point items is checked by clearing them at the Edge.
 */
using UnityEngine;
using Xunit;

public class RainTests
{
    [Fact]
    public void GirlsRainRaisesNatsumePerCatchAndEndsInClear()
    {
        Game.Load("Rain");
        Game.Do("press UpArrow");
        Game.Until(() => Game.Has("Point1(Clone)"));
        // One Point1 catch raises Natsume to 1; forty seconds is long enough for the round to end
        // in Clear and save.
        Game.Do("hit player Point1", "wait 40");

        Assert.Equal("wide/Rain_ato_girl", Game.Scenario);
        Assert.Equal("Clear", Game.Text("TimerText"));
        Assert.Equal(new[] { 0, 0, 0, 0, 1, 0 }, Game.Scores);
        Assert.Equal(Game.Scores, Game.Saved);
    }

    [Fact]
    public void BoysRainRaisesAyasePerCatchAndEndsInClear()
    {
        Game.Load("Rain2");
        Game.Do("press UpArrow");
        Game.Until(() => Game.Has("Point4(Clone)"));
        // The boys' item is hit as lowercase point4, although its clone is named Point4(Clone).
        Game.Do("hit player point4", "wait 40");

        Assert.Equal("wide/Rain_ato_boy", Game.Scenario);
        Assert.Equal("Clear", Game.Text("TimerText"));
        Assert.Equal(new[] { 0, 0, 0, 0, 0, 1 }, Game.Scores);
        Assert.Equal(Game.Scores, Game.Saved);
    }

    [Fact]
    public void HazardsTouchedAfterPlayAreRemovedAndCostNothing()
    {
        Game.Load("Rain2");
        Game.Do("press UpArrow");
        // Waiting for Clear puts the touch after the round ends: the hazard is gone, yet HP1 stays
        // and the lost-life sound never plays.
        Game.Until(() => Game.Text("TimerText") == "Clear");
        GameObject hazard = GameObject.FindGameObjectWithTag("Ame");

        Game.Do("hit player Ame");

        Assert.NotSame(hazard, GameObject.FindGameObjectWithTag("Ame"));
        Assert.True(Game.Has("HP1"));
        Assert.Equal(0, Game.Player<Rain2_player>().DesLife.playCount);
    }

    [Fact]
    public void EachHazardRemovesAnIconAndTheThirdEndsTheRoundInGameOver()
    {
        Game.Load("Rain");
        Game.Do("press UpArrow");
        // The wait covers the timer's start as well as a hazard, so the first hit falls within
        // play.
        Game.Until(() => Rain_Timer.start && Game.Has("Ame(Clone)"));
        Game.Do("hit player Ame");
        Assert.False(Game.Has("HP1"));
        Game.Until(() => Game.Has("Ame(Clone)"));
        Game.Do("hit player Ame");
        Assert.False(Game.Has("HP2"));
        Game.Until(() => Game.Has("Ame(Clone)"));

        // The third hit is captured from the console: the round shows GameOver without printing
        // clear=true, and no scenario is handed on until three more seconds pass.
        string[] printed = Game.Printed("hit player Ame", "wait 1");
        Assert.False(Game.Has("HP3"));
        Assert.Equal("GameOver", Game.Text("TimerText"));
        Assert.DoesNotContain("log: clear=true", printed);
        Assert.Null(Game.Scenario);

        Game.Do("wait 3");
        Assert.Equal("wide/Rain_ato_girl", Game.Scenario);
    }

    [Fact]
    public void SpawnerDropsFiveHazardsThenAPointCyclingThePointTypesAndTheEdgeRemovesThem()
    {
        Game.Load("Rain");
        Game.Do("press UpArrow");
        foreach (string point in new[] { "Point1", "Point2", "Point3", "Point1" })
        {
            Game.Until(() => Game.Has(point + "(Clone)"));
            int hazards = 0;
            // Each time a point item appears, the hazards present are removed one by one at the
            // Edge and counted, five every time; the point types run 1, 2, 3, then 1 again.
            for (; Game.Has("Ame(Clone)"); hazards++)
            {
                Game.Do("hit Edge Ame");
            }
            Assert.Equal(5, hazards);
            Game.Do("hit Edge " + point);
            Assert.False(Game.Has(point + "(Clone)"));
        }
    }

    [Fact]
    public void BoysEdgeRemovesTheLowercasePointItems()
    {
        Game.Load("Rain2");
        Game.Do("press UpArrow");
        Game.Until(() => Game.Has("Point4(Clone)"));

        // The boys' Edge removes the item hit as lowercase point4.
        Game.Do("hit Edge point4");

        Assert.False(Game.Has("Point4(Clone)"));
    }
}

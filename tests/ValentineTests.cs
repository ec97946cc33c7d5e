/*
 * Plays the girls' Valentine and the boys' Valentine2 catching rounds, where each point item
 * raises one score. Catch waits for a clone of the named item and hits the player with it. Forty
 * more seconds end the round in TimeUp, which saves the scores and hands on the scenario.
 */
using UnityEngine;
using Xunit;

public class ValentineTests
{
    static void Catch(string point)
    {
        Game.Until(() => Game.Has(point + "(Clone)"));
        Game.Do("hit player " + point);
    }

    [Fact]
    public void GirlsCatchesRaiseTheirCharactersAndTheRoundEndsInTimeUp()
    {
        Game.Load("Valentine");
        Game.Do("press UpArrow");
        Catch("Point1");
        Catch("Point2");
        Catch("Point3");
        Assert.Equal(new[] { 1, 0, 1, 0, 1, 0 }, Game.Scores);

        Game.Do("wait 40");

        Assert.Equal("wide/Valentine_ato_girl", Game.Scenario);
        Assert.Equal("TimeUp", Game.Text("TimerText"));
        Assert.Equal(Game.Scores, Game.Saved);
    }

    [Fact]
    public void BoysCatchesRaiseTheirCharactersAndTheRoundEndsInTimeUp()
    {
        Game.Load("Valentine2");
        Game.Do("press UpArrow");
        Catch("Point4");
        Catch("Point5");
        Catch("Point6");

        Game.Do("wait 40");

        Assert.Equal("wide/Valentine_ato_boy", Game.Scenario);
        Assert.Equal("TimeUp", Game.Text("TimerText"));
        // Point4 to Point6 between them raise Takanashi, Yamazaki and Ayase once each.
        Assert.Equal(new[] { 0, 1, 0, 1, 0, 1 }, Game.Scores);
        Assert.Equal(Game.Scores, Game.Saved);
    }

    [Fact]
    public void AChocolateFallsAndIsRemovedWhenItLandsOnTheStage()
    {
        Game.Load("Valentine");
        Game.Do("press UpArrow");
        Game.Until(() => Game.Has("Point2(Clone)"));
        GameObject chocolate = GameObject.FindGameObjectWithTag("Point2");
        float y = chocolate.transform.position.y;

        // By now the chocolate has fallen below its spawn height; touching the stage removes it
        // and no score is raised, so Kousaka stays 0.
        Game.Do("hit Stage Point2");

        Assert.True(chocolate.transform.position.y < y);
        Assert.NotSame(chocolate, GameObject.FindGameObjectWithTag("Point2"));
        Assert.Equal(0, KoukandoScript.Kousaka);
    }
}

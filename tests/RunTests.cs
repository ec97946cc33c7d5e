/*
 * Plays the side-scrolling runs: the Player scene, the girls' Yoko and the boys' Yoko2. The tests
 * check the scores, the saved keys, the SineText banner, lives as HP icons and the scenario handed
 * on after a goal or a game over. Up starts a run and jumps afterwards; time passes with wait
 * lines, and contacts and falls are driven with hit and put lines. Game.Printed captures the
 * console so the banner's changes can be checked in order.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RunTests
{
    [Fact]
    public void FirstVersionTalliesItsPointsAndAddsThemOnlyAtTheGoal()
    {
        Game.Load("Player");
        // In the Player scene the three pickups leave every score at 0 until the goal.
        Game.Do("wait 5", "hit player point1", "hit player point2", "hit player point3");
        Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, Game.Scores);

        // At the goal the scenario is still empty; 2.1 seconds later the tallied points are added
        // and saved, and the girls' Yoko scenario is handed on.
        Game.Until(() => Player.goal);
        Assert.Null(Game.Scenario);
        Game.Do("wait 2.1");

        Assert.Equal("wide/Yoko_ato_girl", Game.Scenario);
        Assert.Equal(new[] { 1, 0, 1, 0, 1, 0 }, Game.Scores);
        Assert.Equal(Game.Scores, Game.Saved);

        // Played again in the same session, the run starts again and adds only its own points.
        Game.Load("Player");
        // With no pickups this time the scores stay 0 at the goal, so nothing tallied in the first
        // run is added again.
        Game.Do("wait 30");
        Assert.Equal("wide/Yoko_ato_girl", Game.Scenario);
        Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, Game.Scores);
    }

    [Fact]
    public void GirlsRunRaisesNatsumeAtThePickupAndEndsAtTheGoal()
    {
        Game.Load("Yoko");
        // Seven seconds outlasts Ready and Go, and the pickup then raises Natsume at once, unlike
        // in the Player scene.
        Game.Do("press UpArrow", "wait 7", "hit player point1");
        Assert.Equal(1, KoukandoScript.Natsume);

        Game.Do("wait 30");

        Assert.Equal("wide/Yoko_ato_girl", Game.Scenario);
        Assert.Equal("Goal", Game.Text("SineText"));
        Assert.Equal(new[] { 0, 0, 0, 0, 1, 0 }, Game.Saved);
    }

    [Fact]
    public void BoysRunRaisesAyaseAtThePickupAndEndsAtTheGoal()
    {
        Game.Load("Yoko2");
        Game.Do("press UpArrow", "wait 7", "hit player point4");
        Game.Until(() => Yoko2_Player.goal);
        Assert.Null(Game.Scenario);
        // The boys' run hands on its scenario 4.1 seconds after the goal, not at it.
        Game.Do("wait 4.1");

        Assert.Equal("wide/Yoko_ato_boy", Game.Scenario);
        Assert.Equal(new[] { 0, 0, 0, 0, 0, 1 }, Game.Scores);
        Assert.Equal(Game.Scores, Game.Saved);
    }

    [Fact]
    public void SineShowsReadyGoThenNothingWhileRunningThenGoal()
    {
        Game.Load("Yoko");

        // Keeping only the lines with the SineText: prefix gives the banner's changes in order;
        // the empty one is the banner cleared while running.
        string[] printed = Game.Printed("press UpArrow", "wait 40");

        Assert.Equal(new[] { "Ready", "Go", "", "Goal" },
            printed.Where(l => l.StartsWith("SineText: ")).Select(l => l.Substring("SineText: ".Length)));
    }

    [Fact]
    public void ReadyLastsItsFourSecondsHoweverLongThePanelWasRead()
    {
        foreach (string scene in new[] { "Yoko", "Yoko2" })
        {
            Game.Load(scene);
            // Waiting six seconds before Up shows that Ready counts from the press: 3.5 seconds
            // later the banner still reads Ready in both scenes.
            Game.Do("wait 6", "press UpArrow", "wait 3.5");
            Assert.Equal("Ready", Game.Text("SineText"));
        }
    }

    [Fact]
    public void JumpAndDoubleJumpThenNoThirdUntilTheStageIsTouched()
    {
        Game.Load("Yoko");
        Game.Do("press UpArrow", "wait 7");
        AudioSource jump = Game.Player<Yoko_Player>().Jump;

        // Three presses in the air play the jump sound twice; touching the stage allows a third
        // jump.
        Game.Do("press UpArrow", "press UpArrow", "press UpArrow");
        Assert.Equal(2, jump.playCount);

        Game.Do("hit player stage", "press UpArrow");
        Assert.Equal(3, jump.playCount);
    }

    [Fact]
    public void HoldingLeftSlowsTheRunAndBlocksJumping()
    {
        Game.Load("Yoko");
        Game.Do("press UpArrow", "wait 7");
        Transform player = GameObject.Find("player").transform;
        float x = player.position.x;

        // Holding Left for one second moves the player about 3 units, and Up plays no jump until
        // Left is released.
        Game.Do("hold LeftArrow", "wait 1");
        Assert.InRange(player.position.x - x, 2.9f, 3.1f);
        Game.Do("press UpArrow");
        Assert.Equal(0, Game.Player<Yoko_Player>().Jump.playCount);

        Game.Do("release LeftArrow", "wait 0.1", "press UpArrow");
        Assert.Equal(1, Game.Player<Yoko_Player>().Jump.playCount);
    }

    [Fact]
    public void EachEnemyHitRemovesAnIconAndTheThirdEndsTheRunInGameOver()
    {
        Game.Load("Yoko");
        // Twelve seconds in, each enemy hit removes the highest icon left, HP3 first.
        Game.Do("press UpArrow", "wait 12", "hit player enemy");
        Assert.False(Game.Has("HP3"));
        Assert.True(Game.Has("HP2"));

        Game.Do("hit player enemy");
        Assert.False(Game.Has("HP2"));
        Assert.Null(Game.Scenario);

        Game.Do("hit player enemy");
        Assert.False(Game.Has("HP1"));
        Assert.Equal("GameOver", Game.Text("SineText"));
        Assert.Null(Game.Scenario);
        // The scenario follows 4.1 seconds after game over, and the lost-life sound played once
        // per hit.
        Game.Do("wait 4.1");
        Assert.Equal("wide/Yoko_ato_girl", Game.Scenario);
        Assert.Equal(3, Game.Player<Yoko_Player>().DesLife.playCount);
    }

    [Fact]
    public void FallingBelowMinus13EndsTheRun()
    {
        Game.Load("Yoko2");
        // The player has landed on the stage, as physics would have it, before it falls.
        Game.Do("press UpArrow", "hit player stage", "wait 12", "put player 0 -14", "wait 0.1");

        // Put below y -13 at -14, the run ends within 0.1 seconds: GameOver shows, the boys' Yoko
        // scenario is handed on and no icon is left.
        Assert.Equal("GameOver", Game.Text("SineText"));
        Assert.Equal("wide/Yoko_ato_boy", Game.Scenario);
        Assert.False(Game.Has("HP1"));
    }

    [Fact]
    public void CameraFollowsThePlayerAtItsXOffset()
    {
        Game.Load("Yoko");
        Game.Do("press UpArrow", "wait 10");

        Vector3 camera = GameObject.Find("Main Camera").transform.position;
        // The camera keeps x 5 units ahead of the player, with y fixed at 1 and z at -10.
        Assert.InRange(camera.x - GameObject.Find("player").transform.position.x, 4.99f, 5.01f);
        Assert.Equal((1f, -10f), (camera.y, camera.z));
    }

    [Fact]
    public void WallMovesRightAndRemovesThePlayerOnContact()
    {
        Game.Load("Yoko");
        Game.Do("wait 1");
        // After one second the wall Kabe is near x -95.2.
        Assert.InRange(GameObject.Find("Kabe").transform.position.x, -95.3f, -95.1f);

        Game.Do("hit Kabe player");

        // Touching the wall to the player removes the player object.
        Assert.False(Game.Has("player"));
    }
}

/*
 * Drives the debug panel with key presses on the Test scene. It checks the six scores, the saved
 * keys, the scenario handed on and the run animation flag. Each test first calls Game.Load, which
 * deletes the saved-key file, zeroes the scores and seeds the random generator, so Saved reads -1
 * for every name until something is written.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class DebugPanelTests
{
    /// <summary>
    /// Builds the thirty saved-key names by joining each of the five suffixes to each of the six
    /// names, suffix by suffix: Kousaka … Ayase, then Kousaka_summer … Ayase_summer, and so on to
    /// Ayase_last.
    /// </summary>
    static readonly string[] Keys = new[] { "", "_summer", "_autumn", "_winter", "_last" }
        .SelectMany(season => new[] { "Kousaka", "Takanashi", "Tsukumo", "Yamazaki", "Natsume", "Ayase" }.Select(n => n + season))
        .ToArray();

    [Fact]
    public void RaisedScoresAreSavedAndTheStoryGoesOnToTheKeysScenario()
    {
        Game.Load("Test");

        // Q raises Kousaka once and Y raises Ayase twice, giving 1,0,0,0,0,2; V then saves these
        // and hands on the boys' Yoko scenario, so Saved equals Scores.
        Game.Do("press Q", "press Y", "press Y", "press V");

        Assert.Equal("wide/Yoko_ato_boy", Game.Scenario);
        Assert.Equal(new[] { 1, 0, 0, 0, 0, 2 }, Game.Scores);
        Assert.Equal(Game.Scores, Game.Saved);
    }

    [Fact]
    public void EachOfTheSixKeysRaisesItsScoreOnceAPressAndTheTextShowsIt()
    {
        Game.Load("Test");

        // Y is held for a whole second yet counts once, so a score rises per press and not per
        // held frame; nothing is saved, so every key still reads -1.
        Game.Do("press Q", "press W", "press E", "press R", "press T", "hold Y", "wait 1", "release Y", "wait 0.1");

        Assert.Equal(new[] { 1, 1, 1, 1, 1, 1 }, Game.Scores);
        // Q, W, E, R, T and Y line up with the six names in order, so T is Natsume; the text shows
        // each score as key, name, colon and value, one per line.
        Assert.Contains("(T)Natsume:1\n", Game.Text("ShowText"));
        Assert.Equal(new[] { -1, -1, -1, -1, -1, -1 }, Game.Saved);
    }

    [Theory]
    [InlineData("G", "wide/Yoko_ato_girl")]
    [InlineData("H", "wide/Rain_ato_girl")]
    [InlineData("J", "wide/Festa_ato_girl")]
    [InlineData("K", "wide/Valentine_ato_girl")]
    [InlineData("B", "wide/Rain_ato_boy")]
    [InlineData("N", "wide/Festa_ato_boy")]
    [InlineData("M", "wide/Valentine_ato_boy")]
    [InlineData("Return", "wide/title")]
    public void EachJumpKeySavesAndHandsItsScenario(string key, string scenario)
    {
        Game.Load("Test");

        // E raises Tsukumo to 1, so reading 1 back from PlayerPrefs shows that every jump key
        // saves before handing on its scenario.
        Game.Do("press E", "press " + key);

        Assert.Equal(scenario, Game.Scenario);
        Assert.Equal(1, PlayerPrefs.GetInt("Tsukumo"));
    }

    [Fact]
    public void SKeySavesDKeyDeletesAllThirtyKeysAndXResetsTheScoresInMemory()
    {
        Game.Load("Test");
        foreach (string key in Keys)
        {
            // Every key is seeded with 7, so the deletion below is seen even on keys the panel
            // never writes.
            PlayerPrefs.SetInt(key, 7);
        }
        Game.Do("press Q", "press S");
        Assert.Equal(1, PlayerPrefs.GetInt("Kousaka"));

        Game.Do("press D");
        // GetInt with default -1 gives -1 only for a missing key, so D must remove all thirty
        // rather than zero them, while the score in memory keeps its 1.
        Assert.All(Keys, key => Assert.Equal(-1, PlayerPrefs.GetInt(key, -1)));
        Assert.Equal(1, KoukandoScript.Kousaka);

        Game.Do("press X");
        Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, Game.Scores);
        Assert.Null(Game.Scenario);
    }

    [Fact]
    public void LeftShiftSetsTheRunAnimationOnAndLeftControlOff()
    {
        Game.Load("Test");
        // The run flag lives on the Animator of Yoko_Girl and is read through the hash of isRun.
        Animator animator = GameObject.Find("Yoko_Girl").GetComponent<Animator>();
        int isRun = Animator.StringToHash("isRun");

        Game.Do("press LeftShift");
        Assert.True(animator.GetBool(isRun));

        Game.Do("press LeftControl");
        Assert.False(animator.GetBool(isRun));
    }
}

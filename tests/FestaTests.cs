/*
 * Plays the arrow round of the girls' Festa scene and the boys' Festa2 scene, reading the
 * spawners' static flags to see which arrow or choice is showing. Answer steps frames through
 * Game.Until and presses the matching arrow key whenever one shows, until a condition holds.
 * PlayRound alternates Answer with a press of the choice key until Play.Ended, counting the picks.
 * The tests check the scores, the saved keys, the lives left as HP icons, the timer text and the
 * scenario handed on.
 */
using System;
using Xunit;

public class FestaTests
{
    /// <summary>
    /// Plays on, answering each arrow with its own key, until the condition holds.
    /// </summary>
    static void Answer(bool boy, Func<bool> condition)
    {
        // The condition is tested before each press, so whatever is being waited for is left
        // unanswered for the caller: Answer(false, () => Festa3_Random.Right) stops with Right
        // still showing.
        Game.Until(() =>
        {
            string arrow = Arrow(boy);
            if (arrow != null && !condition())
            {
                Game.Do("press " + arrow);
            }
            return condition();
        });
    }

    /// <summary>
    /// Checks Right, then Up, then Left, and gives null when no arrow flag is set, in which case
    /// Answer presses nothing that frame; boy picks the Festa3_Random2 flags, otherwise the
    /// Festa3_Random ones.
    /// </summary>
    static string Arrow(bool boy) =>
        (boy ? Festa3_Random2.Right : Festa3_Random.Right) ? "RightArrow"
        : (boy ? Festa3_Random2.Up : Festa3_Random.Up) ? "UpArrow"
        : (boy ? Festa3_Random2.Left : Festa3_Random.Left) ? "LeftArrow" : null;

    /// <summary>
    /// A choice shows as Point4 in the boys' round and as Point1 in the girls' round.
    /// </summary>
    static bool Choice(bool boy) => boy ? Festa3_Random2.Point4 : Festa3_Random.Point1;

    /// <summary>
    /// Plays the whole round: every arrow answered, every choice picked with the key.
    /// </summary>
    static int PlayRound(bool boy, string choiceKey)
    {
        int choices = 0;
        // The first Up press starts the round; every choice that appears is then picked, so the
        // count equals the number of choices shown.
        Game.Do("press UpArrow");
        Answer(boy, () => Play.Ended || Choice(boy));
        while (!Play.Ended)
        {
            Game.Do("press " + choiceKey);
            choices++;
            Answer(boy, () => Play.Ended || Choice(boy));
        }
        return choices;
    }

    [Fact]
    public void GirlsFestaRaisesNatsumeForEachLeftChoiceAndEndsInClear()
    {
        Game.Load("Festa");

        int choices = PlayRound(false, "LeftArrow");

        Assert.Equal("wide/Festa_ato_girl", Game.Scenario);
        Assert.Equal("Clear", Game.Text("TimerText"));
        Assert.True(choices > 0);
        // Every Left pick raised Natsume, the fifth score, so it equals the number of picks while
        // the other five stay 0.
        Assert.Equal(new[] { 0, 0, 0, 0, choices, 0 }, Game.Scores);
        Assert.Equal(Game.Scores, Game.Saved);
    }

    [Fact]
    public void BoysFestaRaisesTakanashiForEachUpChoiceAndEndsInClear()
    {
        Game.Load("Festa2");

        int choices = PlayRound(true, "UpArrow");

        Assert.Equal("wide/Festa_ato_boy", Game.Scenario);
        Assert.Equal("Clear", Game.Text("TimerText"));
        Assert.True(choices > 0);
        // Up on a boys' choice raises Takanashi, the second score.
        Assert.Equal(new[] { 0, choices, 0, 0, 0, 0 }, Game.Scores);
        Assert.Equal(Game.Scores, Game.Saved);
    }

    [Fact]
    public void MatchingArrowScoresWrongOrUnansweredArrowCostsALifeExpiredChoiceDoesNot()
    {
        Game.Load("Festa");
        Game.Do("press UpArrow");
        Festa3_Player player = Game.Player<Festa3_Player>();

        Answer(false, () => Festa3_Random.Right);
        // A matching key plays the point sound once and costs no life, leaving HP at 3.
        Game.Do("press RightArrow");
        Assert.Equal(1, player.Point.playCount);
        Assert.Equal(3, Festa3_Random.HP);

        Answer(false, () => Festa3_Random.Right);
        // A wrong key costs a life and removes the HP3 icon.
        Game.Do("press LeftArrow");
        Assert.Equal(2, Festa3_Random.HP);
        Assert.False(Game.Has("HP3"));

        Answer(false, () => Festa3_Random.Up);
        // An Up arrow left to expire unanswered costs the second life and removes HP2.
        Game.Until(() => !Festa3_Random.Up);
        Assert.Equal(1, Festa3_Random.HP);
        Assert.False(Game.Has("HP2"));

        Answer(false, () => Festa3_Random.Point1);
        // A choice left to expire unpicked costs nothing, so HP stays 1.
        Game.Until(() => !Festa3_Random.Point1);
        Assert.Equal(1, Festa3_Random.HP);

        // Played again in the same session, the round has its three lives back.
        Game.Load("Festa");
        Game.Do("press UpArrow");
        Answer(false, () => Festa3_Random.Right);
        // After the reload, one wrong key removes only HP3 and gameOver stays false, so the single
        // life left from the first play did not carry over.
        Game.Do("press LeftArrow");
        Assert.False(Game.Has("HP3"));
        Assert.False(Festa3_Random.gameOver);
    }

    [Fact]
    public void OnlyTheChoiceInThePressedDirectionRaisesItsCharacterAndEachPickPlaysPointUp()
    {
        Game.Load("Festa");
        Game.Do("press UpArrow");

        Answer(false, () => Festa3_Random.Point1);
        // Left, Up and Right on a girls' choice raise Natsume, Kousaka and Tsukumo in turn, each
        // adding 1 only to its own score.
        Game.Do("press LeftArrow");
        Assert.Equal(new[] { 0, 0, 0, 0, 1, 0 }, Game.Scores);
        Answer(false, () => Festa3_Random.Point1);
        Game.Do("press UpArrow");
        Assert.Equal(new[] { 1, 0, 0, 0, 1, 0 }, Game.Scores);
        Answer(false, () => Festa3_Random.Point1);
        Game.Do("press RightArrow");
        Assert.Equal(new[] { 1, 0, 1, 0, 1, 0 }, Game.Scores);

        Assert.Equal(3, Game.Player<Festa3_Player>().PointUp.playCount);
        Assert.False(Game.Has("Point2(Clone)"));
    }

    [Fact]
    public void BoysRightOnAChoiceRaisesYamazakiAndPlaysPointUp()
    {
        Game.Load("Festa2");
        Game.Do("press UpArrow");
        Answer(true, () => Festa3_Random2.Point4);

        // Right on the boys' choice raises Yamazaki, the fourth score, and clears the Point4 flag.
        Game.Do("press RightArrow");

        Assert.Equal(1, Game.Player<Festa3_Player2>().PointUp.playCount);
        Assert.Equal(new[] { 0, 0, 0, 1, 0, 0 }, Game.Scores);
        Assert.False(Festa3_Random2.Point4);
    }

    [Fact]
    public void TheThirdLifeLostEndsTheRoundInGameOver()
    {
        Game.Load("Festa2");
        Game.Do("press UpArrow");
        for (int life = 0; life < 3; life++)
        {
            // Three Left arrows answered with Right cost all three lives, setting gameOver and
            // removing HP1.
            Answer(true, () => Festa3_Random2.Left);
            Game.Do("press RightArrow");
        }
        Assert.True(Festa3_Random2.gameOver);
        Assert.False(Game.Has("HP1"));

        // Two seconds later the timer shows GameOver, and the boys' Festa scenario is handed on
        // even though the round was lost.
        Game.Do("wait 2");

        Assert.Equal("GameOver", Game.Text("TimerText"));
        Assert.Equal("wide/Festa_ato_boy", Game.Scenario);

        // Played again in the same session, the round has its three lives back.
        Game.Load("Festa2");
        Game.Do("press UpArrow");
        Answer(true, () => Festa3_Random2.Left);
        Game.Do("press RightArrow");
        // After reloading, one lost life removes HP3 but leaves HP2, so the round again starts
        // with three lives.
        Assert.False(Game.Has("HP3"));
        Assert.True(Game.Has("HP2"));
        Assert.False(Festa3_Random2.gameOver);
    }
}

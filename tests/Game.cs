using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts keep their state in statics, as Unity scenes do: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the example's scenes as a new start of the game would: no saved keys, no scores.
/// </summary>
static class Game
{
    static readonly string[] Names = { "Kousaka", "Takanashi", "Tsukumo", "Yamazaki", "Natsume", "Ayase" };

    public static void Load(string scene, int seed = 1)
    {
        PlayerPrefs.FilePath = Path.Combine(Path.GetTempPath(), "game-tests.txt");
        File.Delete(PlayerPrefs.FilePath);
        KoukandoScript.ResetKoukando();
        UnityEngine.Random.InitState(seed);
        Scenes.Load(scene);
    }

    public static void Do(params string[] lines) => Array.ForEach(lines, Play.Line);

    /// <summary>
    /// Runs frames until the condition holds, within a minute of play.
    /// </summary>
    public static void Until(Func<bool> condition)
    {
        for (int frame = 0; !condition(); frame++)
        {
            Assert.True(frame < 3600 && !Play.Ended, "the condition never held");
            Play.Frames(1);
        }
    }

    public static string Scenario => Novel.NovelSingleton.StatusManager.scenario;

    public static int[] Scores => new[] { KoukandoScript.Kousaka, KoukandoScript.Takanashi, KoukandoScript.Tsukumo,
        KoukandoScript.Yamazaki, KoukandoScript.Natsume, KoukandoScript.Ayase };

    public static int[] Saved => Names.Select(n => PlayerPrefs.GetInt(n, -1)).ToArray();

    public static bool Has(string name) => GameObject.Find(name) != null;

    public static string Text(string name) => GameObject.Find(name).GetComponent<Text>().text;

    public static T Player<T>() => GameObject.Find("player").GetComponent<T>();

    /// <summary>
    /// What the scene prints while the lines run.
    /// </summary>
    public static string[] Printed(params string[] lines)
    {
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            Do(lines);
        }
        finally
        {
            Console.SetOut(console);
        }
        return printed.ToString().Split(Environment.NewLine);
    }
}

using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Plays the loaded scene from typed lines: press, hold, release, wait, hit and put.
/// </summary>
public static class Play
{
    /// <summary>
    /// The scene ends when the story engine is handed a scenario, as the real one leaves it.
    /// </summary>
    public static bool Ended => Novel.NovelSingleton.StatusManager.scenario != null;

    /// <summary>
    /// Runs one line; a line that cannot be read throws a FormatException and changes nothing.
    /// Blank lines and lines starting with # are skipped.
    /// </summary>
    public static void Line(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        if (words.Length == 0 || words[0].StartsWith("#"))
        {
            return;
        }
        switch (words[0], words.Length)
        {
            case ("press", 2):
                KeyCode key = Key(words[1]);
                Engine.Hold(key);
                Frames(1);
                Engine.Release(key);
                Frames(1);
                break;
            case ("hold", 2):
                Engine.Hold(Key(words[1]));
                break;
            case ("release", 2):
                Engine.Release(Key(words[1]));
                break;
            case ("wait", 2):
                Frames((int)Math.Round(Number(words[1]) * 60));
                break;
            case ("hit", 3):
                Engine.Hit(Find(words[1]), Find(words[2]));
                Frames(1);
                break;
            case ("put", 4):
                Transform transform = Find(words[1]).transform;
                transform.position = new Vector3(Number(words[2]), Number(words[3]), transform.position.z);
                break;
            default:
                throw new FormatException("cannot read: " + line);
        }
    }

    /// <summary>
    /// Runs frames of 1/60 s until the count or the end of the scene.
    /// </summary>
    public static void Frames(int count)
    {
        for (int i = 0; i < count && !Ended; i++)
        {
            Engine.Frame();
        }
    }

    public static string Scores() =>
        "scores: Kousaka " + KoukandoScript.Kousaka + ", Takanashi " + KoukandoScript.Takanashi +
        ", Tsukumo " + KoukandoScript.Tsukumo + ", Yamazaki " + KoukandoScript.Yamazaki +
        ", Natsume " + KoukandoScript.Natsume + ", Ayase " + KoukandoScript.Ayase;

    static KeyCode Key(string name) =>
        Enum.TryParse(name, out KeyCode key) && Enum.IsDefined(key) ? key : throw new FormatException("no key " + name);

    static float Number(string text) =>
        float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float number) ? number : throw new FormatException("no number " + text);

    /// <summary>
    /// The first object in the scene of that name, else of that tag.
    /// </summary>
    static GameObject Find(string nameOrTag) =>
        GameObject.Find(nameOrTag) ?? GameObject.FindGameObjectWithTag(nameOrTag) ?? throw new FormatException("no object " + nameOrTag);
}

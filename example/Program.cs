/*
 * Checks the scene name and the optional integer seed, and seeds Random only when a seed is given.
 * Then it loads the scene and feeds each stdin line to Play.Line until the scene ends or input
 * runs out, and prints the scores.
 */
using System;

/// <summary>
/// dotnet run --project example -- SCENE [SEED] &lt; keys.txt
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        int seed = 0;
        if (args.Length < 1 || Array.IndexOf(Scenes.Names, args[0]) < 0 || (args.Length > 1 && !int.TryParse(args[1], out seed)))
        {
            Console.Error.WriteLine("usage: SCENE [SEED] < keys.txt, SCENE one of " + string.Join(", ", Scenes.Names));
            return 2;
        }
        if (args.Length > 1)
        {
            UnityEngine.Random.InitState(seed);
        }
        Scenes.Load(args[0]);
        string line;
        while (!Play.Ended && (line = Console.ReadLine()) != null)
        {
            try
            {
                Play.Line(line);
            }
            catch (FormatException e)
            {
                // A line that cannot be read is reported and skipped, and play goes on.
                Console.Error.WriteLine(e.Message);
            }
        }
        Console.WriteLine(Play.Scores());
        return 0;
    }
}

// Stand-in for Unity's UnityEngine (not Unity itself): input, time, random numbers, the console,
// Resources, PlayerPrefs and Gizmos, as the scripts call them.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Keys are typed through Engine.Hold and Engine.Release; down and up last one frame.
    /// </summary>
    public static class Input
    {
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> up = new HashSet<KeyCode>();

        public static bool GetKey(KeyCode key) => held.Contains(key);

        public static bool GetKeyDown(KeyCode key) => down.Contains(key);

        public static bool GetKeyUp(KeyCode key) => up.Contains(key);
    }

    /// <summary>
    /// Every frame lasts 1/60 s.
    /// </summary>
    public static class Time
    {
        public static float deltaTime => 1f / 60f;
    }

    public static class Random
    {
        static System.Random random = new System.Random();

        public static void InitState(int seed) => random = new System.Random(seed);

        /// <summary>
        /// The upper bound is excluded.
        /// </summary>
        public static int Range(int min, int max) => random.Next(min, max);

        /// <summary>
        /// Both bounds are included.
        /// </summary>
        public static float Range(float min, float max) => min + random.Next(0, (1 << 24) + 1) / (float)(1 << 24) * (max - min);
    }

    public static class Debug
    {
        public static void Log(object message) => System.Console.WriteLine("log: " + message);
    }

    public static class Resources
    {
        /// <summary>
        /// The prefab of that name (Engine.Prefab), or null.
        /// </summary>
        public static Object Load(string path) => Engine.prefabs.GetValueOrDefault(path);
    }

    /// <summary>
    /// Keeps its keys in a plain text file, one "key=value" a line, written at each change.
    /// </summary>
    public static class PlayerPrefs
    {
        static string filePath = "PlayerPrefs.txt";
        static Dictionary<string, int> keys;

        /// <summary>
        /// The file; setting it reads the keys from the new file.
        /// </summary>
        public static string FilePath
        {
            get => filePath;
            set
            {
                filePath = value;
                keys = null;
            }
        }

        static Dictionary<string, int> Keys => keys ??= File.Exists(filePath)
            ? File.ReadAllLines(filePath).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue = 0) => Keys.GetValueOrDefault(key, defaultValue);

        public static void SetInt(string key, int value)
        {
            Keys[key] = value;
            Write();
        }

        public static void DeleteKey(string key)
        {
            if (Keys.Remove(key))
            {
                Write();
            }
        }

        static void Write() => File.WriteAllLines(filePath, Keys.Select(k => k.Key + "=" + k.Value));
    }

    /// <summary>
    /// Nothing is drawn.
    /// </summary>
    public static class Gizmos
    {
        public static Color color { get; set; }

        public static void DrawLine(Vector3 from, Vector3 to)
        {
        }
    }
}

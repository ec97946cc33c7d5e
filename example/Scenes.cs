/*
 * Rebuilds the engine's scene from nothing for one named scene: Load empties the engine, gives the
 * story engine a fresh StatusManager, then runs that scene's builder. Builders create scene
 * objects, attach the script components and set their public fields before any frame runs, so each
 * Start already sees them. Prefabs stay out of the scene and reach it only as clones.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds each scene's objects as the Unity scene holds them, with the public fields that the
/// inspector sets.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Program accepts only these names, and Load needs a case for each one, else a listed name
    /// throws.
    /// </summary>
    public static readonly string[] Names =
        { "Player", "Yoko", "Yoko2", "Rain", "Rain2", "Festa", "Festa2", "Valentine", "Valentine2", "Test" };

    /// <summary>
    /// Replaces the scene with a new one; the story engine has been handed nothing yet.
    /// </summary>
    public static void Load(string scene)
    {
        Engine.Clear();
        // A new StatusManager has no scenario, so Play.Ended stays false until a script calls
        // callJoker.
        Novel.NovelSingleton.StatusManager = new Novel.StatusManager();
        switch (scene)
        {
            case "Player": Player(); break;
            case "Yoko": Yoko(); break;
            case "Yoko2": Yoko2(); break;
            case "Rain": Rain(); break;
            case "Rain2": Rain2(); break;
            case "Festa": Festa(); break;
            case "Festa2": Festa2(); break;
            case "Valentine": Valentine(); break;
            case "Valentine2": Valentine2(); break;
            case "Test": Test(); break;
            default: throw new System.ArgumentException("no scene " + scene);
        }
    }

    static void Player()
    {
        // Runner puts the player at (-60, 0) with no AudioSources here, while Yoko and Yoko2 give
        // it three.
        Add<Player>(Runner(0));
        Add<Sine>(Object("Sine")).SineText = Text("SineText");
        Add<Camera2>(Object("Main Camera", -55, 1, -10));
        // Add returns the component, so .gameObject hands back the Kabe object and Destroy2 goes
        // onto that same object at x = -100.
        Add<Destroy2>(Add<Kabe>(Object("Kabe", -100, 0)).gameObject);
        Course();
        // These points are scene objects rather than prefabs, so Play's Find reaches them by name
        // or by their lower-case tags, for example hit player point1.
        Object("Point1", -30, 1).tag = "point1";
        Object("Point2", 10, 1).tag = "point2";
        Object("Point3", 50, 1).tag = "point3";
    }

    static void Yoko()
    {
        Add<Yoko_About>(Object("About"));
        Add<Yoko_Player>(Runner(3)).Yoko_Girl = Animated("Yoko_Girl");
        Add<Yoko_Sine>(Object("Sine")).SineText = Text("SineText");
        Yoko_Random random = Add<Yoko_Random>(Object("Random"));
        // Prefabs are out of the scene, so Play's Find reaches only their clones, named
        // Point1(Clone) and tagged point1.
        random.Point1 = Engine.Prefab("Point1", "point1");
        random.Point2 = Engine.Prefab("Point2", "point2");
        random.Point3 = Engine.Prefab("Point3", "point3");
        Add<Yoko_Camera2>(Object("Main Camera", -55, 1, -10));
        Add<Yoko_Destroy>(Add<Yoko_Kabe>(Object("Kabe", -100, 0)).gameObject);
        // Pit lies at y = -15, below the stage that Course adds at y = -2.
        Add<Yoko_Destroy2>(Object("Pit", 0, -15));
        Course();
    }

    static void Yoko2()
    {
        Add<Yoko2_About>(Object("About"));
        Add<Yoko2_Player>(Runner(3)).Yoko_Boy = Animated("Yoko_Boy");
        Add<Yoko2_Sine>(Object("Sine")).SineText = Text("SineText");
        Yoko2_Random random = Add<Yoko2_Random>(Object("Random"));
        random.Point4 = Engine.Prefab("Point4", "point4");
        random.Point5 = Engine.Prefab("Point5", "point5");
        random.Point6 = Engine.Prefab("Point6", "point6");
        Add<Yoko2_Camera2>(Object("Main Camera", -55, 1, -10));
        Add<Yoko2_Destroy>(Add<Yoko2_Kabe>(Object("Kabe", -100, 0)).gameObject);
        Add<Yoko2_Destroy>(Object("Pit", 0, -15));
        Course();
        // Rect(x, y, width, height) here spans x from -60 to 100 and y from -2 to 6.
        Add<Yoko2_Stage>(Object("StageRect")).StageRect = new Rect(-60, -2, 160, 8);
    }

    static void Rain()
    {
        Add<Rain_About>(Object("About"));
        Add<Rain_Timer>(Object("Timer")).TimerText = Text("TimerText");
        Rain_Script spawner = Add<Rain_Script>(Object("Rain"));
        spawner.Ame = Engine.Prefab("Ame", "Ame");
        spawner.Point1 = Engine.Prefab("Point1", "Point1");
        spawner.Point2 = Engine.Prefab("Point2", "Point2");
        spawner.Point3 = Engine.Prefab("Point3", "Point3");
        Add<Rain_player>(PlayerObject(0, -4, 2));
        Add<Rain_Destroy>(Object("Edge", 0, -6));
        Icons();
    }

    static void Rain2()
    {
        Add<Rain2_About>(Object("About"));
        Add<Rain2_Timer>(Object("Timer")).TimerText = Text("TimerText");
        Add<Rain2_Ame>(Object("Rain")).Ame = Engine.Prefab("Ame", "Ame");
        // Rain2_Ame loads these from Resources.
        Engine.Prefab("Point4", "point4");
        Engine.Prefab("Point5", "point5");
        Engine.Prefab("Point6", "point6");
        Add<Rain2_player>(PlayerObject(0, -4, 2));
        Add<Rain2_Destroy>(Object("Edge", 0, -6));
        Rain2_randam randam = Add<Rain2_randam>(Object("Randam"));
        // Untagged clones cannot be told apart by tag, so Play reaches them by name, such as
        // Kan(Clone).
        randam.Kan = Engine.Prefab("Kan", "Untagged");
        randam.Pet = Engine.Prefab("Pet", "Untagged");
        randam.Moeru = Engine.Prefab("Moeru", "Untagged");
        randam.Pura = Engine.Prefab("Pura", "Untagged");
        Icons();
    }

    static void Festa()
    {
        Add<Festa_About>(Object("About"));
        Add<Festa3_Timer>(Object("Timer")).TimerText = Text("TimerText");
        Festa3_Random random = Add<Festa3_Random>(Object("Random"));
        random.gameObject.AddComponent<AudioSource>();
        random.right = Engine.Prefab("Right", "Untagged");
        random.up = Engine.Prefab("Up", "Untagged");
        random.left = Engine.Prefab("Left", "Untagged");
        random.point1 = Engine.Prefab("Point1", "Point1");
        random.point2 = Engine.Prefab("Point2", "Point2");
        random.point3 = Engine.Prefab("Point3", "Point3");
        // The Festa player stands at the origin with three AudioSources; the Random object above
        // gets one of its own.
        Add<Festa3_Player>(PlayerObject(0, 0, 3));
        Icons();
    }

    static void Festa2()
    {
        Add<Festa_About>(Object("About"));
        Add<Festa3_Timer2>(Object("Timer")).TimerText = Text("TimerText");
        Festa3_Random2 random = Add<Festa3_Random2>(Object("Random"));
        random.gameObject.AddComponent<AudioSource>();
        random.right = Engine.Prefab("Right", "Untagged");
        random.up = Engine.Prefab("Up", "Untagged");
        random.left = Engine.Prefab("Left", "Untagged");
        random.point4 = Engine.Prefab("Point4", "Point4");
        random.point5 = Engine.Prefab("Point5", "Point5");
        random.point6 = Engine.Prefab("Point6", "Point6");
        Add<Festa3_Player2>(PlayerObject(0, 0, 3));
        Icons();
    }

    static void Valentine()
    {
        Add<Valentine_About>(Object("About"));
        Add<Valentine_Timer>(Object("Timer")).TimerText = Text("TimerText");
        Valentine_Random random = Add<Valentine_Random>(Object("Random"));
        random.point1 = Choco("Point1");
        random.point2 = Choco("Point2");
        random.point3 = Choco("Point3");
        Add<Valentine_Player>(PlayerObject(0, -4, 1));
        // The stage is tagged lower-case stage, as in Course.
        Object("Stage", 0, -6).tag = "stage";
    }

    static void Valentine2()
    {
        Add<Valentine_About3>(Object("About"));
        Add<Valentine_Timer2>(Object("Timer")).TimerText = Text("TimerText");
        Valentine_Random2 random = Add<Valentine_Random2>(Object("Random"));
        random.point4 = Choco("Point4");
        random.point5 = Choco("Point5");
        random.point6 = Choco("Point6");
        Add<Valentine_Player2>(PlayerObject(0, -4, 1));
        Object("Stage", 0, -6).tag = "stage";
    }

    static void Test()
    {
        TestScript test = Add<TestScript>(Object("Test"));
        test.ShowText = Text("ShowText");
        test.Yoko_Girl = Animated("Yoko_Girl");
    }

    static T Add<T>(GameObject gameObject) where T : Component, new() => gameObject.AddComponent<T>();

    /// <summary>
    /// Every object built here joins Engine.scene through the GameObject constructor; z defaults to
    /// 0, and only the camera sits at z = -10.
    /// </summary>
    static GameObject Object(string name, float x = 0, float y = 0, float z = 0)
    {
        GameObject gameObject = new GameObject(name);
        gameObject.transform.position = new Vector3(x, y, z);
        return gameObject;
    }

    /// <summary>
    /// Render prints the object's name before its text, so these names appear in the output, for
    /// example TimerText: Ready.
    /// </summary>
    static Text Text(string name) => Add<Text>(Object(name));

    static GameObject Animated(string name) => Add<Animator>(Object(name)).gameObject;

    /// <summary>
    /// The player, named and tagged "player", with its AudioSources.
    /// </summary>
    static GameObject PlayerObject(float x, float y, int audioSources)
    {
        // Name and tag are both player, so Play can find it either way.
        GameObject player = Object("player", x, y);
        player.tag = "player";
        for (int i = 0; i < audioSources; i++)
        {
            Add<AudioSource>(player);
        }
        return player;
    }

    /// <summary>
    /// The runner at the start of the course, with a Rigidbody.
    /// </summary>
    static GameObject Runner(int audioSources)
    {
        // Starting at x = -60 puts the runner left of the enemies at -20, 20 and 60.
        GameObject player = PlayerObject(-60, 0, audioSources);
        Add<Rigidbody>(player);
        return player;
    }

    /// <summary>
    /// The run's stage, three enemies on the course and the HP icons.
    /// </summary>
    static void Course()
    {
        Object("Stage", 0, -2).tag = "stage";
        // The three enemies share one name and one tag, so Play's Find always returns the first
        // one added, at x = -20.
        Object("Enemy", -20, 0).tag = "enemy";
        Object("Enemy", 20, 0).tag = "enemy";
        Object("Enemy", 60, 0).tag = "enemy";
        Icons();
    }

    static void Icons()
    {
        // The HP icons are bare objects with no components.
        Object("HP1");
        Object("HP2");
        Object("HP3");
    }

    static GameObject Choco(string name)
    {
        // Each chocolate prefab's tag equals its name, Point1 with a capital P, unlike the
        // lower-case Yoko point tags.
        GameObject prefab = Engine.Prefab(name, name);
        // The component sits on the prefab, and Instantiate copies it onto every clone with
        // started cleared, so each clone gets its own Start call.
        Add<Varentine_Choco>(prefab);
        return prefab;
    }
}

using UnityEngine;

/// <summary>
/// Affection scores of the six characters, shared by every minigame and the debug panel. They
/// start from their saved values; SetKoukando saves them under the key names that TestScript's
/// DeleteKoukando deletes.
/// </summary>
public class KoukandoScript : MonoBehaviour
{
    public static int Kousaka = PlayerPrefs.GetInt("Kousaka");
    public static int Takanashi = PlayerPrefs.GetInt("Takanashi");
    public static int Tsukumo = PlayerPrefs.GetInt("Tsukumo");
    public static int Yamazaki = PlayerPrefs.GetInt("Yamazaki");
    public static int Natsume = PlayerPrefs.GetInt("Natsume");
    public static int Ayase = PlayerPrefs.GetInt("Ayase");

    public static void plusKousaka()
    {
        Kousaka = Kousaka + 1;
    }

    public static void plusTakanashi()
    {
        Takanashi = Takanashi + 1;
    }

    public static void plusTsukumo()
    {
        Tsukumo = Tsukumo + 1;
    }

    public static void plusYamazaki()
    {
        Yamazaki = Yamazaki + 1;
    }

    public static void plusNatsume()
    {
        Natsume = Natsume + 1;
    }

    public static void plusAyase()
    {
        Ayase = Ayase + 1;
    }

    public static void SetKoukando()
    {
        PlayerPrefs.SetInt("Kousaka", Kousaka);
        PlayerPrefs.SetInt("Takanashi", Takanashi);
        PlayerPrefs.SetInt("Tsukumo", Tsukumo);
        PlayerPrefs.SetInt("Yamazaki", Yamazaki);
        PlayerPrefs.SetInt("Natsume", Natsume);
        PlayerPrefs.SetInt("Ayase", Ayase);
    }

    /// <summary>
    /// Sets the scores in memory to 0; the saved values stay until the next SetKoukando.
    /// </summary>
    public static void ResetKoukando()
    {
        Kousaka = 0;
        Takanashi = 0;
        Tsukumo = 0;
        Yamazaki = 0;
        Natsume = 0;
        Ayase = 0;
    }
}

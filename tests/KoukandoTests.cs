/*
 * Calls KoukandoScript's statics directly, with no scene, to check how the six in-memory scores
 * are saved and reset. The constructor points PlayerPrefs at a temporary file of its own and
 * deletes it, so each test starts with no saved keys, and GetInt's -1 default marks a key that was
 * never written.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class KoukandoTests
{
    static readonly string[] Names = { "Kousaka", "Takanashi", "Tsukumo", "Yamazaki", "Natsume", "Ayase" };

    public KoukandoTests()
    {
        PlayerPrefs.FilePath = Path.Combine(Path.GetTempPath(), "koukando-tests.txt");
        File.Delete(PlayerPrefs.FilePath);
    }

    [Fact]
    public void SetKoukandoSavesTheSixScoresUnderTheNamesThatTheDebugPanelDeletes()
    {
        // The scores are static and keep values from earlier tests, so they are zeroed first; the
        // presses below give 1,2,3,1,2,1.
        KoukandoScript.ResetKoukando();
        KoukandoScript.plusKousaka();
        KoukandoScript.plusTakanashi();
        KoukandoScript.plusTakanashi();
        KoukandoScript.plusTsukumo();
        KoukandoScript.plusTsukumo();
        KoukandoScript.plusTsukumo();
        KoukandoScript.plusYamazaki();
        KoukandoScript.plusNatsume();
        KoukandoScript.plusNatsume();
        KoukandoScript.plusAyase();

        KoukandoScript.SetKoukando();

        Assert.Equal(new[] { 1, 2, 3, 1, 2, 1 }, System.Array.ConvertAll(Names, n => PlayerPrefs.GetInt(n, -1)));
    }

    [Fact]
    public void ResetKoukandoZeroesTheScoresInMemoryOnly()
    {
        KoukandoScript.plusKousaka();
        KoukandoScript.plusAyase();
        KoukandoScript.SetKoukando();
        // No reset precedes this test, so the captured value is whatever total the statics hold,
        // and only that saved copy is compared after the reset.
        int kousaka = KoukandoScript.Kousaka;

        KoukandoScript.ResetKoukando();

        Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, new[] { KoukandoScript.Kousaka, KoukandoScript.Takanashi,
            KoukandoScript.Tsukumo, KoukandoScript.Yamazaki, KoukandoScript.Natsume, KoukandoScript.Ayase });
        Assert.Equal(kousaka, PlayerPrefs.GetInt("Kousaka", -1));
    }
}

/*
 * Turns key releases into direct calls on KoukandoScript. These calls raise each of the six
 * values, save, reset, or save and then pass a scenario path to callJoker. The file's own
 * DeleteKoukando removes the stored PlayerPrefs keys. Every frame it rebuilds ShowText from
 * KoukandoScript's current values, padded down by six blank lines. Left Shift and Left Ctrl set
 * the isRun bool on Yoko_Girl's Animator.
 */
using UnityEngine;

public class TestScript : MonoBehaviour
{
    /// <summary>
    /// Only Kousaka and Kousaka_summer are exposed in the Inspector; these fields are separate from
    /// KoukandoScript's values, which are what the display reads.
    /// </summary>
    [SerializeField]
    int Kousaka;
    int Takanashi;
    int Tsukumo;
    int Yamazaki;
    int Natsume;
    int Ayase;
    [SerializeField]
    int Kousaka_summer;
    int Kousaka_autumn;
    int Kousaka_winter;
    int Kousaka_last;
    int Takanashi_summer;
    int Takanashi_winter;
    int Takanashi_autumn;
    int Takanashi_last;
    int Tsukumo_summer;
    int Tsukumo_winter;
    int Tsukumo_autumn;
    int Tsukumo_last;
    int Yamazaki_summer;
    int Yamazaki_winter;
    int Yamazaki_autumn;
    int Yamazaki_last;
    int Natsume_summer;
    int Natsume_winter;
    int Natsume_autumn;
    int Natsume_last;
    int Ayase_summer;
    int Ayase_winter;
    int Ayase_autumn;
    int Ayase_last;
    //変数を設定して数字を表示
    public UnityEngine.UI.Text ShowText;

    /// <summary>
    /// Must carry an Animator, which Start reads once; without one the SetBool call in Start has
    /// nothing to act on.
    /// </summary>
    public GameObject Yoko_Girl;
    Animator animator;
    /// <summary>
    /// Hash of the "isRun" parameter, computed once in Start and reused by every SetBool.
    /// </summary>
    int isRunID;

    // Use this for initialization
    void Start()
    {
        // ヨーコのアニメーションの処理
        animator = Yoko_Girl.GetComponent<Animator>();
        // ヨーコのアニメーション名をIDに変換
        isRunID = Animator.StringToHash("isRun");
        // アニメーションを開始時点では走らないにする
        animator.SetBool(isRunID, false);
    }

    // Update is called once per frame
    void Update()
    {
        // ここでQキーを押すと公崎の好感度が増える
        if (Input.GetKeyUp(KeyCode.Q))
        {
            // GetKeyUp is true only on the frame a key is released, so each press adds once
            // however long it is held; Q to Y map to the six plus methods in order.
            KoukandoScript.plusKousaka();
        }
        if (Input.GetKeyUp(KeyCode.W))
        {
            KoukandoScript.plusTakanashi();
        }
        if (Input.GetKeyUp(KeyCode.E))
        {
            KoukandoScript.plusTsukumo();
        }
        if (Input.GetKeyUp(KeyCode.R))
        {
            KoukandoScript.plusYamazaki();
        }
        if (Input.GetKeyUp(KeyCode.T))
        {
            KoukandoScript.plusNatsume();
        }
        if (Input.GetKeyUp(KeyCode.Y))
        {
            KoukandoScript.plusAyase();

        }

        if (Input.GetKeyUp(KeyCode.S))
        {
            // S only saves; D removes stored keys through this class, while X goes through
            // KoukandoScript.ResetKoukando.
            KoukandoScript.SetKoukando();
        }
        if (Input.GetKeyUp(KeyCode.D))
        {
            DeleteKoukando();
        }
        if (Input.GetKeyUp(KeyCode.X))
        {
            KoukandoScript.ResetKoukando();
        }
        //好感度を保存してイベント後のシナリオへ移動する
        if (Input.GetKeyUp(KeyCode.G))
        {
            // Each scenario key saves first, then hands a path to callJoker; G to K use the _girl
            // paths and V to M the _boy paths, matching the paths the Rain timers pass.
            KoukandoScript.SetKoukando();
            Novel.NovelSingleton.StatusManager.callJoker("wide/Yoko_ato_girl", string.Empty);
        }
        if (Input.GetKeyUp(KeyCode.H))
        {
            KoukandoScript.SetKoukando();
            Novel.NovelSingleton.StatusManager.callJoker("wide/Rain_ato_girl", string.Empty);
        }
        if (Input.GetKeyUp(KeyCode.J))
        {
            KoukandoScript.SetKoukando();
            Novel.NovelSingleton.StatusManager.callJoker("wide/Festa_ato_girl", string.Empty);
        }
        if (Input.GetKeyUp(KeyCode.K))
        {
            KoukandoScript.SetKoukando();
            Novel.NovelSingleton.StatusManager.callJoker("wide/Valentine_ato_girl", string.Empty);
        }
        //好感度を保存してイベント後のシナリオへ移動する（僕ルート）
        if (Input.GetKeyUp(KeyCode.V))
        {
            KoukandoScript.SetKoukando();
            Novel.NovelSingleton.StatusManager.callJoker("wide/Yoko_ato_boy", string.Empty);
        }
        if (Input.GetKeyUp(KeyCode.B))
        {
            KoukandoScript.SetKoukando();
            Novel.NovelSingleton.StatusManager.callJoker("wide/Rain_ato_boy", string.Empty);
        }
        if (Input.GetKeyUp(KeyCode.N))
        {
            KoukandoScript.SetKoukando();
            Novel.NovelSingleton.StatusManager.callJoker("wide/Festa_ato_boy", string.Empty);
        }
        if (Input.GetKeyUp(KeyCode.M))
        {
            KoukandoScript.SetKoukando();
            Novel.NovelSingleton.StatusManager.callJoker("wide/Valentine_ato_boy", string.Empty);
        }
        
        // If several of these keys are released in one frame, each branch runs in turn and
        // callJoker is called once per key.
        if (Input.GetKeyUp(KeyCode.Return))
        {
            KoukandoScript.SetKoukando();
            Novel.NovelSingleton.StatusManager.callJoker("wide/title", string.Empty);
        }

        //好感度表示
        ShowText.text =
            "\n" + "\n" + "\n" + "\n" + "\n" + "\n" +
            "(Q)Kousaka:" + KoukandoScript.Kousaka + "\n"+
            "(W)Takanashi:" + KoukandoScript.Takanashi + "\n"+
            "(E)Tsukumo:" + KoukandoScript.Tsukumo + "\n"+
            "(R)Yamazaki:" + KoukandoScript.Yamazaki + "\n"+
            "(T)Natsume:" + KoukandoScript.Natsume + "\n"+
            "(Y)Ayase:" + KoukandoScript.Ayase + "\n";
            

        // 左Shiftが離されたら走る　アニメーションにする
        if (Input.GetKeyUp(KeyCode.LeftShift))
        {
            // Releasing both modifier keys in one frame leaves isRun false, because the Ctrl check
            // comes second.
            animator.SetBool(isRunID, true);
        }
        // 左Ctrlが離されたら止まる　アニメーションにする
        if (Input.GetKeyUp(KeyCode.LeftControl))
        {
            animator.SetBool(isRunID, false);
            

        }

    }
    //セーブデータ消去
    void DeleteKoukando()
    {
        // Removes 30 PlayerPrefs keys: the six base names plus each name with _summer, _autumn,
        // _winter and _last. It calls nothing on KoukandoScript.
        PlayerPrefs.DeleteKey("Kousaka");
        PlayerPrefs.DeleteKey("Takanashi");
        PlayerPrefs.DeleteKey("Tsukumo");
        PlayerPrefs.DeleteKey("Yamazaki");
        PlayerPrefs.DeleteKey("Natsume");
        PlayerPrefs.DeleteKey("Ayase");
        //夏
        PlayerPrefs.DeleteKey("Kousaka_summer");
        PlayerPrefs.DeleteKey("Takanashi_summer");
        PlayerPrefs.DeleteKey("Tsukumo_summer");
        PlayerPrefs.DeleteKey("Yamazaki_summer");
        PlayerPrefs.DeleteKey("Natsume_summer");
        PlayerPrefs.DeleteKey("Ayase_summer");
        //秋
        PlayerPrefs.DeleteKey("Kousaka_autumn");
        PlayerPrefs.DeleteKey("Takanashi_autumn");
        PlayerPrefs.DeleteKey("Tsukumo_autumn");
        PlayerPrefs.DeleteKey("Yamazaki_autumn");
        PlayerPrefs.DeleteKey("Natsume_autumn");
        PlayerPrefs.DeleteKey("Ayase_autumn");
        //冬
        PlayerPrefs.DeleteKey("Kousaka_winter");
        PlayerPrefs.DeleteKey("Takanashi_winter");
        PlayerPrefs.DeleteKey("Tsukumo_winter");
        PlayerPrefs.DeleteKey("Yamazaki_winter");
        PlayerPrefs.DeleteKey("Natsume_winter");
        PlayerPrefs.DeleteKey("Ayase_winter");
        //最終
        PlayerPrefs.DeleteKey("Kousaka_last");
        PlayerPrefs.DeleteKey("Takanashi_last");
        PlayerPrefs.DeleteKey("Tsukumo_last");
        PlayerPrefs.DeleteKey("Yamazaki_last");
        PlayerPrefs.DeleteKey("Natsume_last");
        PlayerPrefs.DeleteKey("Ayase_last");


    }
}

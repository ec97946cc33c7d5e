/*
 * Runs a side-scrolling round. Update holds the timer at 0 until Yoko2_About sets the static ready
 * flag, then times Ready (4 s) and Go (2 s) before the object runs right, jumps and steps back.
 * Collisions cost HP, restore jumps and credit pickups straight to KoukandoScript, each with a
 * sound. The round ends at the goal, at one remaining HP or on a fall, and after changeTime it
 * calls SetKoukando and opens the scene named "wide/Yoko_ato_boy".
 */
using UnityEngine;
using Novel;
using UnityEngine.UI;

public class Yoko2_Player : MonoBehaviour
{
    GameObject player;
    /// <summary>
    /// Start reads an Animator from this object, so it must be assigned and carry one.
    /// </summary>
    public GameObject Yoko_Boy;
    Animator animator;
    /// <summary>
    /// Hash of the "isRun" parameter, computed once so each SetBool skips the string lookup.
    /// </summary>
    int isRunID;

    bool jump;
    int jumpCount;

    bool down;

    public static bool ready = true;            //でかでかと「ready」
    public static bool go = false;              //でかでかと「go」 
    public static bool start = false;           //走り始める
    public static bool goal = false;            //ゴール
    public static bool gameOver = false;        //ゲームオーバー

    /// <summary>
    /// Shared by all phases and zeroed at each transition, so every limit below is measured from
    /// the start of its own phase.
    /// </summary>
    double timer;
    float readyTimer = 4f;
    float goTimer = 2f;
    float changeTime = 4f;

    /// <summary>
    /// Set at the round's end; cleared after the scene call so the call happens once.
    /// </summary>
    bool changeScene = false;


    //ポイント
    private static int point4;
    private static int point5;
    private static int point6;

    //各遊戯者の敵と点数制限
    //青=夏目、赤=香坂、黄=九十九
    bool maxP4;
    bool maxP5;
    bool maxP6;

    //HP
    int HP = 4;

    //HPゲージ
    private GameObject HP1;
    private GameObject HP2;
    private GameObject HP3;

    //サウンド
    public AudioSource DesLife;
    public AudioSource PointUp;
    public AudioSource Jump;

    // Use this for initialization
    void Start()
    {
        // The three sources are taken by component order, so the object needs at least three,
        // ordered life loss, pickup, jump; with fewer the indexing throws.
        AudioSource[] audioSources = GetComponents<AudioSource>();
        DesLife = audioSources[0];
        PointUp = audioSources[1];
        Jump = audioSources[2];

        //アニメーション(歩くやつ)
        animator = Yoko_Boy.GetComponent<Animator>();
        isRunID = Animator.StringToHash("isRun");

        //アニメーション（歩くやつ）オフ
        animator.SetBool(isRunID, false);

        //フラグ初期化
        ready = false;
        go = false;
        start = false;
        goal = false;
        gameOver = false;

        changeScene = false;

    }

    void OnCollisionEnter(Collision col)
    {

        // The HP icons are found by name on each collision, so they are set before an enemy hit
        // can change HP.
        HP1 = GameObject.Find("HP1");
        HP2 = GameObject.Find("HP2");
        HP3 = GameObject.Find("HP3");

        // Each enemy costs one of the 4 HP, plays the life-loss sound and is destroyed so it
        // counts once.
        if (col.gameObject.CompareTag("enemy"))
        {
            DesLife.Play();
            HP = HP - 1;
            Destroy(col.gameObject);
        }

        if (col.gameObject.CompareTag("stage"))
        {
            jump = false;
            jumpCount = 0;
            Debug.Log("false");
        }

        // Each pickup calls its KoukandoScript method at once instead of being counted here.
        if (col.gameObject.CompareTag("point4"))
        {
            PointUp.Play();
            KoukandoScript.plusAyase();
            Destroy(col.gameObject);
        }

        if (col.gameObject.CompareTag("point5"))
        {
            PointUp.Play();
            KoukandoScript.plusTakanashi();
            Destroy(col.gameObject);
        }

        if (col.gameObject.CompareTag("point6"))
        {
            PointUp.Play();
            KoukandoScript.plusYamazaki();
            Destroy(col.gameObject);
        }
    }

    // Update is called once per frame
    void Update()
    {

        timer += Time.deltaTime;
        // Until Yoko2_About sets ready, nothing has begun and the Ready countdown stays at 0.
        if (!ready && !go && !start && !changeScene)
        {
            timer = 0;
        }

        if (ready && timer >= readyTimer)
        {
            // isRun is kept off through Ready and Go and only switched on while running.
            animator.SetBool(isRunID, false);
            ready = false;

            go = true;
            timer = 0;
        }

        if (go && timer >= goTimer)
        {
            animator.SetBool(isRunID, false);
            go = false;
            start = true;
            timer = 0;
        }

        if (start && !goal && !gameOver)
        {

            Vector3 pos = transform.localPosition;
            // isRun is set on every running frame, so any change elsewhere lasts at most until the
            // next one.
            animator.SetBool(isRunID, true);
            pos.x = pos.x + 0.15f;

            //上キーを押したらジャンプ
            if (!jump && !down && Input.GetKeyDown(KeyCode.UpArrow))
            {
                // jumpCount 0 gives a force of 280 and 1 gives 150; at 2 presses do nothing until
                // a stage collision resets it.
                if (jumpCount == 0)
                {
                    GetComponent<Rigidbody>().AddForce(Vector3.up * 280f);
                    Jump.Play();
                    jumpCount++;
                }

                else if (jumpCount == 1)                                   //二段ジャンプ
                {
                    GetComponent<Rigidbody>().AddForce(Vector3.up * 150f);
                    Jump.Play();
                    jumpCount++;
                }
            }

            // Stepping back costs 0.1 of the 0.15 per-frame advance, and down blocks jumping until
            // the key is released.
            if (!jump && Input.GetKey(KeyCode.LeftArrow))
            {
                pos.x = pos.x - (0.1f);
                down = true;
            }

            if (Input.GetKeyUp(KeyCode.LeftArrow))
            {
                down = false;
            }

            // Falling to y -13 removes all HP icons and ends the run; Destroy(this) removes only
            // this component, not the object.
            if (pos.y <= -13f)
            {
                Destroy(this);
                Destroy(HP3);
                Destroy(HP2);
                Destroy(HP1);
                DesLife.Play();
                Debug.Log("gameOver = true");
                gameOver = true;
                start = false;
                changeScene = true;
            }

            // Checked each frame against current HP: 3 and 2 remove one icon each, and 1 removes
            // the last and ends the run.
            if (HP == 3)
            {
                Destroy(HP3);
            }

            if (HP == 2)
            {
                Destroy(HP2);
            }

            if (HP == 1)
            {
                Destroy(HP1);
                Debug.Log("gameOver = true");
                gameOver = true;
                start = false;
                changeScene = true;
                timer = 0;
            }

            // x 93 is the goal; zeroing timer starts the 4-second wait before the scene call.
            if (pos.x >= 93f)
            {
                Debug.Log("goal = true");
                goal = true;
                start = false;
                changeScene = true;
                timer = 0;
            }
            transform.localPosition = pos;
        }
        if (changeScene)
        {
            if (timer >= changeTime)
            {
                KoukandoScript.SetKoukando();
                NovelSingleton.StatusManager.callJoker("wide/Yoko_ato_boy", "");
                changeScene = false;
            }
        }
    }


}

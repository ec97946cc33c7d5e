/*
 * Runs one side-scrolling round for the object it sits on. A timer in Update steps shared static
 * flags from ready to go to start, then the object moves right every frame while its collisions
 * lower HP, restore jumps and count pickups. The static flags are the state other scripts such as
 * Sine read to show the current phase. A round ends at the goal line, at one remaining HP or on a
 * fall, and after a delay the three pickup counts are added to KoukandoScript before a novel scene
 * is called.
 */
using UnityEngine;
using Novel;
using UnityEngine.UI;

public class Player : MonoBehaviour
{
    GameObject player;

    bool jump;
    int jumpCount;

    bool down;

    /// <summary>
    /// While the countdown runs, Update clears each of ready and go as it sets the next flag, so
    /// only one of ready, go and start is true at a time.
    /// </summary>
    public static bool ready = true;            //でかでかと「ready」
    public static bool go = false;              //でかでかと「go」 
    public static bool start = false;           //走り始める
    public static bool goal = false;            //ゴール
    public static bool gameOver = false;        //ゲームオーバー

    /// <summary>
    /// One timer serves every phase: each transition sets it back to 0, so readyTimer, goTimer and
    /// changeTime are each measured from the start of their own phase, e.g. Ready for 3 s, then Go
    /// for 1 s.
    /// </summary>
    double timer;
    float readyTimer = 3f;
    float goTimer = 1f;
    float changeTime = 2f;

    /// <summary>
    /// Set when the round ends; Update then waits changeTime seconds and clears it again after the
    /// hand-off, so the scene call is made once.
    /// </summary>
    private bool changeScene = false;


    //ポイント
    private static int point1;
    private static int point2;
    private static int point3;

    //各遊戯者の敵と点数
    //青=夏目、赤=香坂、黄=九十九
    private bool maxP1 = false;
    private bool maxP2 = false;
    private bool maxP3 = false;

    //HP
    private int HP = 4;

    //HPゲージ
    private GameObject HP1;
    private GameObject HP2;
    private GameObject HP3;



    // Use this for initialization
    void Start()
    {
        // The flags and points are static and outlive the scene, so a replayed run resets them here.
        ready = true;
        go = false;
        start = false;
        goal = false;
        gameOver = false;
        point1 = 0;
        point2 = 0;
        point3 = 0;
    }

    void OnCollisionEnter(Collision col)
    {

        // The HP icons are looked up by name on every collision, so the references are filled in
        // before any enemy hit can change HP.
        HP1 = GameObject.Find("HP1");
        HP2 = GameObject.Find("HP2");
        HP3 = GameObject.Find("HP3");

        if (col.gameObject.CompareTag("enemy"))
        {
            // HP starts at 4 and drops by one per enemy touched; the enemy is destroyed, so each
            // one counts once.
            HP = HP - 1;
            Destroy(col.gameObject);
        }

        if (col.gameObject.CompareTag("stage"))
        {
            // Touching the stage restores both jumps.
            jump = false;
            jumpCount = 0;
            Debug.Log("false");
        }

        if (col.gameObject.CompareTag("point1"))
        {
            point1 = point1 + 1;
            Destroy(col.gameObject);
        }

        if (col.gameObject.CompareTag("point2"))
        {
            point2 = point2 + 1;
            Destroy(col.gameObject);
        }

        if (col.gameObject.CompareTag("point3"))
        {
            point3 = point3 + 1;
            Destroy(col.gameObject);
        }
    }

    // Update is called once per frame
    void Update()
    {

        // Adding Time.deltaTime keeps the phase lengths in seconds whatever the frame rate.
        timer += Time.deltaTime;

        if (ready && timer >= readyTimer)
        {
            ready = false;
            go = true;
            timer = 0;
        }

        if (go && timer >= goTimer)
        {
            go = false;
            start = true;
            timer = 0;
        }

        if (start && !goal && !gameOver)
        {

            // Movement edits the local position directly rather than through the Rigidbody, so
            // speed is per frame: 0.15 units forward, or 0.05 net while the left arrow is held.
            Vector3 pos = transform.localPosition;
            pos.x = pos.x + 0.15f;

            // The first press adds an upward force of 280 and a second press adds 150; at
            // jumpCount 2 further presses do nothing until a stage collision resets it, and
            // holding left (down) blocks both.
            if (!jump && !down && Input.GetKeyDown(KeyCode.UpArrow))
            {
                if (jumpCount == 0)
                {
                    GetComponent<Rigidbody>().AddForce(Vector3.up * 280f);
                    jumpCount++;
                }

                else if (jumpCount == 1)
                {
                    GetComponent<Rigidbody>().AddForce(Vector3.up * 150f);
                    jumpCount++;
                }
            }

            if (!jump && Input.GetKey(KeyCode.LeftArrow))
            {
                pos.x = pos.x - (0.1f);
                // down stays true until the left arrow is released, which keeps jumping off
                // meanwhile.
                down = true;
            }

            if (Input.GetKeyUp(KeyCode.LeftArrow))
            {
                down = false;
            }

            // Falling to y -13 or lower ends the run: all HP icons are removed and the end flags
            // set; Destroy(this) removes this Player component, not its GameObject.
            if (pos.y <= -13f)
            {
                Destroy(this);
                Destroy(HP3);
                Destroy(HP2);
                Destroy(HP1);
                Debug.Log("gameOver = true");
                gameOver = true;
                start = false;
                changeScene = true;
            }

            // These checks compare the current HP every frame, so a hit from 4 to 3 removes HP3 on
            // the next Update; the third hit leaves HP 1, which also ends the run.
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

            // Reaching x 93 is the goal; timer is zeroed so the change delay counts from here.
            if (pos.x >= 93)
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
                // The point1, point2 and point3 counts go to Natsume, Kousaka and Tsukumo in that
                // order before SetKoukando runs.
                KoukandoScript.Natsume += point1;
                KoukandoScript.Kousaka += point2;
                KoukandoScript.Tsukumo += point3;
                KoukandoScript.SetKoukando();
                NovelSingleton.StatusManager.callJoker("wide/Yoko_ato_girl", "");
                changeScene = false;
            }
        }
    }


}

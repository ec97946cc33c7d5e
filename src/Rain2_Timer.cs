/*
 * Steps the round through phases: idle until the static Ready flag is raised elsewhere, a "Ready"
 * count, "Go", a play count shown as "Time:n", then "Clear" or "GameOver", which after a pause
 * saves via KoukandoScript.SetKoukando and passes "wide/Rain_ato_boy" to callJoker. Other scripts
 * watch the static start flag, and the player script cuts a round short through timer and
 * gameOver.
 */
using UnityEngine;
using UnityEngine.UI;

public class Rain2_Timer : MonoBehaviour
{
    public static double timer = 0;
    int now = 0;
    public Text TimerText;
    double readyTimer;    
    double goTimer;
    double waitTimer;
    double waitCounter;
    public static bool Ready;
    bool Go;
    public static bool start;
    public static bool gameOver;
    bool clear;
    

    /// <summary>
    /// Statics keep their values between scene loads, so every flag and time is set again here.
    /// </summary>
    void Start()
    {
        Ready = false;
        Go = false;
        start = false;
        gameOver = false;
        clear = false;
        timer = 31.0;
        readyTimer = 4.0;
        goTimer = 2.0;
        waitTimer = 2.0;
    }

    // Update is called once per frame
    void Update()
    {
        if (Ready == true)
        {
            if (readyTimer > 0.0)
            {
                Debug.Log("Ready " + now);
                TimerText.text = "Ready";
                readyTimer -= Time.deltaTime;
                now = (int)readyTimer;
            }
            // now begins at 0, but the first Ready frame sets it to (int)(4 - dt) = 3, so this
            // fires only once readyTimer is under 1, after about three seconds.
            if (now == 0)
            {
                Ready = false;
                Go = true;
                start = false;
                now = 0;
            }
        }
        if (Go == true)
        {
            if (goTimer > 0.0)
            {
                TimerText.text = "Go";
                goTimer -= Time.deltaTime;
                now = (int)goTimer;
                Debug.Log("Go " + now);
            }
            if (now == 0)
            {
                Ready = false;
                Go = false;
                start = true;
                now = 0;
            }
        }
        if (start == true)
        {
            if (timer > 0.0)
            {
                timer -= Time.deltaTime;
                now = (int)timer;
                TimerText.text = "Time:" + now;
            }
            // From 31 the text reads Time:30 down to Time:0, and the round ends once timer drops
            // below 1.
            if (now == 0)
            {
                Debug.Log("End");
                if (gameOver == false)
                {
                    clear = true;
                    Debug.Log("clear=true");
                }
                start = false;
            }
        }
        if(clear == true)
        {
            TimerText.text = "Clear";
            waitCounter += Time.deltaTime;
            // After the wait this runs once, then the timer stops.
            if(waitCounter >= waitTimer)
            {
                KoukandoScript.SetKoukando();//ゲームシーン遷移
                Novel.NovelSingleton.StatusManager.callJoker("wide/Rain_ato_boy", string.Empty);
                enabled = false;
            }
        }
        if(gameOver == true)
        {
            TimerText.text = "GameOver";
            waitCounter += Time.deltaTime;
            if (waitCounter >= waitTimer)
            {
                KoukandoScript.SetKoukando();//ゲームシーン遷移
                Novel.NovelSingleton.StatusManager.callJoker("wide/Rain_ato_boy", string.Empty);
                enabled = false;
            }
        }
    }
}

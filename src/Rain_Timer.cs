/*
 * Runs the same phase sequence as Rain2_Timer (idle, "Ready", "Go", a "Time:n" play count, then
 * "Clear" or "GameOver"). It holds three seconds on the result, then calls
 * KoukandoScript.SetKoukando and passes "wide/Rain_ato_girl" to callJoker. The static Ready,
 * start, gameOver and timer fields are how other scripts begin play, check it and end it early.
 */
using UnityEngine;
using UnityEngine.UI;

public class Rain_Timer : MonoBehaviour
{
    public static double timer = 0;
    int now = 0;
    public Text TimerText;
    double readyTimer;
    double goTimer;
    /// <summary>
    /// Seconds held on the Clear or GameOver text before the hand-off.
    /// </summary>
    double waitTimer = 3.0;
    double waitCounter;
    public static bool Ready;
    bool Go;
    public static bool start;
    public static bool gameOver;
    bool clear;


    void Start()
    {
        Ready = false;
        Go = false;
        start = false;
        gameOver = false;
        clear = false;
        readyTimer = 4.0;
        goTimer = 2.0;
        timer = 31.0;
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
            // The first Go frame sets now to (int)(2 - dt) = 1, so the reset to 0 above cannot
            // trigger this early; Go lasts until goTimer is under 1.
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
            if (now == 0)
            {
                Debug.Log("End");
                if (gameOver == false)
                {
                    // Reached only when the countdown ran out without a game over, so a round lost
                    // on hits never shows Clear.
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
            // Once the wait passes, SetKoukando and callJoker run once and the timer stops.
            if(waitCounter >= waitTimer)
            {
                KoukandoScript.SetKoukando();
                Novel.NovelSingleton.StatusManager.callJoker("wide/Rain_ato_girl", string.Empty);
                enabled = false;
            }
        }
        // Runs after the start block, so in the frame a forced end lands, the text becomes
        // GameOver rather than Time:0.
        if(gameOver == true)
        {
            TimerText.text = "GameOver";
            waitCounter += Time.deltaTime;
            if (waitCounter >= waitTimer)
            {
                KoukandoScript.SetKoukando();
                Novel.NovelSingleton.StatusManager.callJoker("wide/Rain_ato_girl", string.Empty);
                enabled = false;
            }
        }
    }
}

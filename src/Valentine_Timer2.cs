/*
 * Runs the timed round whose static start flag Valentine_Random2 reads to spawn pickups. Update
 * moves through Ready, Go, start and clear, each phase counting its own double down and writing
 * TimerText. When the 31-second timer runs out it shows TimeUp, waits two seconds, calls
 * SetKoukando and opens the scene named "wide/Valentine_ato_boy", then disables itself.
 */
using UnityEngine;
using UnityEngine.UI;
using Novel;

public class Valentine_Timer2 : MonoBehaviour
{
    public Text TimerText;
    /// <summary>
    /// Static and reset to 31 in Start, so each scene load begins a fresh countdown.
    /// </summary>
    public static double timer = 0;

    int now = 0;
    double readyTimer = 4;
    double goTimer = 2;


    public static bool Ready = false;
    bool Go = false;
    public static bool start = false;
    public static bool gameOver = false;


    double waitTimer = 2;
    double waitCounter = 0;

    bool clear = false;

    // Use this for initialization
    void Start()
    {
        //最初はスタートのところで止める
        Ready = false;
        Go = false;
        start = false;
        gameOver = false;
        timer = 31;

    }

    // Update is called once per frame
    void Update()
    {
        if (Ready)
        {       //ready表示
            if (readyTimer > 0)
            {
                Debug.Log("Ready " + now);
                TimerText.text = "Ready";
                readyTimer -= Time.deltaTime;
                // Truncation makes now reach 0 once readyTimer is below 1: of the 4 seconds, Ready
                // shows for about 3, and Go for about 1 of its 2.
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

        if (Go)
        {       //go表示
            if (goTimer > 0)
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

        if (start)
        {
            // The decrement sets now before the now <= 0 check below; Go left now at 0, so
            // reversing them would end the round at once. While start is true, Valentine_Random2
            // keeps spawning.
            if (timer > 0)
            {
                timer -= Time.deltaTime;
                now = (int)timer;
                TimerText.text = "Time:" + now;
            }
            if (now <= 0)
            {    //タイマーで終了させる場合。
                Debug.Log("End");
                clear = true;
                start = false;
            }
        }

        if (clear)
        {
            TimerText.text = "TimeUp";
            waitCounter += Time.deltaTime;
            if (waitCounter >= waitTimer)
            {
                KoukandoScript.SetKoukando();
                Debug.Log("scene change");
                NovelSingleton.StatusManager.callJoker("wide/Valentine_ato_boy", "");
                // Turning the component off ends Update, so clear cannot trigger the scene call
                // twice.
                enabled = false;
            }
        }
    }
}

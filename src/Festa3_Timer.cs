/*
 * Runs the Ready, Go and countdown phases on TimerText and sets the static start flag that gates
 * Festa3_Random's spawning. Each phase stores a truncated count in now and ends when it reaches 0,
 * so Ready shows for about 3 of its 4 seconds, Go about 1 of 2, and the countdown starts at 30.
 * Clear is shown at the end unless Festa3_Random.gameOver is set. Either ending then waits
 * waitTimer before saving affection.
 */
using UnityEngine;
using Novel;
using UnityEngine.UI;
public class Festa3_Timer : MonoBehaviour
{
	private int now=0;
	private double readyTimer;
	private double goTimer;
	public static double timer=0;
	public Text TimerText;
	private bool Go;
	public static bool start;
	private double waitTimer;
	private double waitCounter;
	private bool clear;

	void Start ()
	{
		Go = false;
		start = false;
		readyTimer=4;
		goTimer = 2;
		waitTimer = 2;
		timer = 31;
	}


	void Update ()
	{
		if (Festa_About.Ready)
		{
			if (readyTimer > 0)
			{
				Debug.Log("Ready "+now);
				TimerText.text = "Ready";
				readyTimer -= Time.deltaTime;
				now = (int)readyTimer;
			}

			// now was updated above in this same frame; once readyTimer drops under 1 it truncates
			// to 0 and hands over to Go.
			if (now == 0)
			{
				Festa_About.Ready = false;
				Go = true;
				start = false;
				now = 0;
			}
		}

		if (Go)
		{
			if (goTimer > 0)
			{
				TimerText.text = "Go";
				goTimer -= Time.deltaTime;
				now = (int)goTimer;
				Debug.Log("Go "+now);
			}

			if (now == 0)
			{
				Festa_About.Ready = false;
				Go = false;
				start = true;
				now = 0;
			}
		}

		if (start)
		{
		

			if (timer > 0)
			{
				timer -= Time.deltaTime;
				now = (int)timer;
			TimerText.text = "Time:" + now;
			}

			if (now == 0)
			{
				Debug.Log("End");
				if (!Festa3_Random.gameOver) {
					clear = true;
				Debug.Log("clear=true");
				}
				start = false;
			}
		}
		if (clear)
		{
			TimerText.text = "Clear";
			waitCounter += Time.deltaTime;

			// After waitTimer elapses, this branch calls SetKoukando and callJoker once and stops
			// the timer.
			if (waitCounter >= waitTimer)
			{
				KoukandoScript.SetKoukando ();
				NovelSingleton.StatusManager.callJoker ("wide/Festa_ato_girl", string.Empty);
				enabled = false;

			}

		}
		if (Festa3_Random.gameOver)
		{
			// Written after the countdown text in the same frame, so GameOver replaces the time
			// while start is still true. waitCounter is shared with the clear branch.
			TimerText.text = "GameOver";
			waitCounter += Time.deltaTime;

			if (waitCounter >= waitTimer)
			{
				KoukandoScript.SetKoukando ();
				NovelSingleton.StatusManager.callJoker ("wide/Festa_ato_girl", string.Empty);
				enabled = false;

			}
		}
	}
}

/*
 * Handles arrow keys for the second minigame the same way, against Festa3_Random2's static flags,
 * with Point4, Point5 and Point6 as the three choices. A press matching the shown arrow plays the
 * Point sound. A wrong press takes a life through Festa3_Random2.DesHP and plays DesLife. On the
 * choices, any key clears all three and plays PointUp, and the key toward one choice's spawn side
 * also calls its KoukandoScript method: right for Point6, left for Point4, up for Point5. Each
 * answer zeroes Festa3_Random2.timer.
 */
using UnityEngine;

public class Festa3_Player2 : MonoBehaviour
{
	public AudioSource DesLife;
	public AudioSource PointUp;
	public AudioSource Point;
	// Use this for initialization
	void Start ()
	{
		// Needs at least three AudioSource components, read in component order as the life-loss,
		// choice and hit sounds.
		AudioSource[] audioSources = GetComponents<AudioSource>();
		DesLife=audioSources[0];
		PointUp=audioSources[1];
		Point=audioSources[2];
	}


	

	void Update ()
	{
		// Each Point block clears all three flags, so once one has run, the later Point checks
		// under the same key read false and nothing plays twice.
		if (Input.GetKeyDown(KeyCode.RightArrow))
		{
			if (Festa3_Random2.Point6)
			{
				Destroy (GameObject.Find ("Point4(Clone)"));
				Festa3_Random2.Point4 = false;

				Destroy (GameObject.Find ("Point5(Clone)"));
				Festa3_Random2.Point5 = false;

				Destroy (GameObject.Find ("Point6(Clone)"));
				Festa3_Random2.Point6 = false;
			// Point6 spawns on the right (x = 3.5), so a right press on the choices calls
			// plusYamazaki.
			KoukandoScript.plusYamazaki();
				PointUp.Play();
				// Resetting the shared spawn timer delays the next cue by the interval
				// Festa3_Random2 already rolled, counted from this press.
				Festa3_Random2.timer = 0;
			}

			// On the right key, the Point4 branch clears all choices and plays PointUp without
			// raising affection.
			if (Festa3_Random2.Point4)
			{
				Destroy (GameObject.Find ("Point4(Clone)"));
				Festa3_Random2.Point4 = false;

				Destroy (GameObject.Find ("Point5(Clone)"));
				Festa3_Random2.Point5 = false;

				Destroy (GameObject.Find ("Point6(Clone)"));
				Festa3_Random2.Point6 = false;

				PointUp.Play();
				Festa3_Random2.timer = 0;
			}

			if (Festa3_Random2.Point5)
			{
				Destroy (GameObject.Find ("Point4(Clone)"));
				Festa3_Random2.Point4 = false;

				Destroy (GameObject.Find ("Point5(Clone)"));
				Festa3_Random2.Point5 = false;

				Destroy (GameObject.Find ("Point6(Clone)"));
				Festa3_Random2.Point6 = false;

				PointUp.Play();
				Festa3_Random2.timer = 0;
			}

			if (Festa3_Random2.Right)
			{
				Destroy (GameObject.Find ("Right(Clone)"));
				Point.Play();
				Festa3_Random2.Right = false;
				Festa3_Random2.timer = 0;
			}
			if (Festa3_Random2.Left)
			{
				Destroy (GameObject.Find ("Left(Clone)"));
				Festa3_Random2.Left = false;
				//HPが減る処理
				Festa3_Random2.DesHP();
				// Festa3_Random2.DesHP plays its own static DesLife as well when HP drops to 2, 1
				// or 0.
				DesLife.Play();
				Festa3_Random2.timer = 0;
			}
			if (Festa3_Random2.Up)
			{
				Destroy (GameObject.Find ("Up(Clone)"));
				Festa3_Random2.Up = false;
				//HPが減る処理
				Festa3_Random2.DesHP();
				DesLife.Play();
				Festa3_Random2.timer = 0;
			}
		}

		if (Input.GetKeyDown(KeyCode.LeftArrow))
		{
			if (Festa3_Random2.Point4)
			{
				Destroy (GameObject.Find ("Point4(Clone)"));
				// Point4 spawns on the left (x = -3.5). The affection call and sound come before
				// the flags are cleared, which changes nothing, since the block clears all three
				// before it ends.
				KoukandoScript.plusAyase();
				PointUp.Play();
				Festa3_Random2.Point4 = false;

				Destroy (GameObject.Find ("Point5(Clone)"));
				Festa3_Random2.Point5 = false;

				Destroy (GameObject.Find ("Point6(Clone)"));
				Festa3_Random2.Point6 = false;

				Festa3_Random2.timer = 0;
			}

			if (Festa3_Random2.Point5)
			{
				Destroy (GameObject.Find ("Point4(Clone)"));
				Festa3_Random2.Point4 = false;

				Destroy (GameObject.Find ("Point5(Clone)"));
				Festa3_Random2.Point5 = false;

				Destroy (GameObject.Find ("Point6(Clone)"));
				Festa3_Random2.Point6 = false;

				PointUp.Play();
				Festa3_Random2.timer = 0;
			}

			if (Festa3_Random2.Point6)
			{
				Destroy (GameObject.Find ("Point4(Clone)"));
				Festa3_Random2.Point4 = false;

				Destroy (GameObject.Find ("Point5(Clone)"));
				Festa3_Random2.Point5 = false;

				Destroy (GameObject.Find ("Point6(Clone)"));
				Festa3_Random2.Point6 = false;

				PointUp.Play();
				Festa3_Random2.timer = 0;
			}
			if (Festa3_Random2.Right)
			{
				Destroy (GameObject.Find ("Right(Clone)"));
				//HPが減る処理
				Festa3_Random2.Right = false;
				Festa3_Random2.DesHP();
				DesLife.Play();
				Festa3_Random2.timer = 0;
			}
			if (Festa3_Random2.Left)
			{
				Destroy (GameObject.Find ("Left(Clone)"));
				// Left cue with the left key is the one case in this block that keeps HP.
				Point.Play();
				Festa3_Random2.Left = false;
				Festa3_Random2.timer = 0;
			}
			if (Festa3_Random2.Up)
			{
				Destroy (GameObject.Find ("Up(Clone)"));
				Festa3_Random2.Up = false;
				//HPが減る処理
				Festa3_Random2.DesHP();
				DesLife.Play();
				Festa3_Random2.timer = 0;
			}
		}

		if (Input.GetKeyDown(KeyCode.UpArrow))
		{
			if (Festa3_Random2.Point5)
			{
				Destroy (GameObject.Find ("Point4(Clone)"));
				Festa3_Random2.Point4 = false;

				Destroy (GameObject.Find ("Point5(Clone)"));
				// Point5 spawns above (y = 3.5), so an up press on the choices calls
				// plusTakanashi.
				KoukandoScript.plusTakanashi();
				PointUp.Play();
				Festa3_Random2.Point5 = false;

				Destroy (GameObject.Find ("Point6(Clone)"));
				Festa3_Random2.Point6 = false;

				Festa3_Random2.timer = 0;
			}

			if (Festa3_Random2.Point4)
			{
				Destroy (GameObject.Find ("Point4(Clone)"));
				Festa3_Random2.Point4 = false;

				Destroy (GameObject.Find ("Point5(Clone)"));
				Festa3_Random2.Point5 = false;

				Destroy (GameObject.Find ("Point6(Clone)"));
				Festa3_Random2.Point6 = false;

				PointUp.Play();
				Festa3_Random2.timer = 0;
			}

			if (Festa3_Random2.Point6)
			{
				Destroy (GameObject.Find ("Point4(Clone)"));
				Festa3_Random2.Point4 = false;

				Destroy (GameObject.Find ("Point5(Clone)"));
				Festa3_Random2.Point5 = false;

				Destroy (GameObject.Find ("Point6(Clone)"));
				Festa3_Random2.Point6 = false;

				PointUp.Play();
				Festa3_Random2.timer = 0;
			}
			if (Festa3_Random2.Right)
			{
				Destroy (GameObject.Find ("Right(Clone)"));
				Festa3_Random2.Right = false;
				Festa3_Random2.DesHP();
				DesLife.Play();
				Festa3_Random2.timer = 0;
			}
			if (Festa3_Random2.Left)
			{
				Destroy (GameObject.Find ("Left(Clone)"));
				Festa3_Random2.Left = false;
				//HPが減る処理
				Festa3_Random2.DesHP();
				DesLife.Play();
				Festa3_Random2.timer = 0;
			}
			if (Festa3_Random2.Up)
			{
				Destroy (GameObject.Find ("Up(Clone)"));
				Point.Play();
				Festa3_Random2.Up = false;
				Festa3_Random2.timer = 0;
			}
		}
	}
}

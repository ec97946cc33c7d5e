/*
 * Turns arrow-key presses into answers for the cue Festa3_Random has on screen, reading and
 * clearing its static flags. An arrow cue answered in its own direction is removed with the Point
 * sound. A wrong key removes it, takes a life through Festa3_Random.DesHP and plays DesLife. On
 * the three Point choices, any key removes all three with PointUp, and the key toward the side a
 * choice spawned on also raises affection through KoukandoScript. Every answer zeroes
 * Festa3_Random.timer.
 */
using UnityEngine;

public class Festa3_Player : MonoBehaviour
{
	public AudioSource DesLife;
	public AudioSource PointUp;
	public AudioSource Point;
	// Use this for initialization
	void Start ()
	{
		// Sources are taken in component order on this GameObject: life-loss sound, then choice
		// sound, then hit sound. With fewer than three AudioSource components the indexing throws.
		AudioSource[] audioSources = GetComponents<AudioSource>();
		DesLife=audioSources[0];
		PointUp=audioSources[1];
		Point=audioSources[2];
	}
	

	

	void Update ()
	{
		// Key blocks run in the order Right, Left, Up, and an answer clears its flag, so a second
		// key pressed in the same frame finds nothing left to answer.
		if (Input.GetKeyDown(KeyCode.RightArrow))
		{
			// Any key picks a choice. The choice in the pressed direction is checked first, and the
			// first matching block clears all three Point flags, so the later Point checks in the
			// same frame cannot fire again.
			if (Festa3_Random.Point3)
			{
				// Point3 spawns on the right (x = 3.5), so only a right press on the choices calls
				// plusTsukumo.
				KoukandoScript.plusTsukumo();
				Destroy (GameObject.Find ("Point1(Clone)"));
				Festa3_Random.Point1 = false;

				Destroy (GameObject.Find ("Point2(Clone)"));
				Festa3_Random.Point2 = false;

				Destroy (GameObject.Find ("Point3(Clone)"));
				Festa3_Random.Point3 = false;

				PointUp.Play();
				// Zeroing the shared spawn timer makes the next cue wait the interval
				// Festa3_Random already rolled, counted from this press.
				Festa3_Random.timer = 0;
			}

			if (Festa3_Random.Point1)
			{
				Destroy (GameObject.Find ("Point1(Clone)"));
				Festa3_Random.Point1 = false;

				Destroy (GameObject.Find ("Point2(Clone)"));
				Festa3_Random.Point2 = false;

				Destroy (GameObject.Find ("Point3(Clone)"));
				Festa3_Random.Point3 = false;

				PointUp.Play();
				Festa3_Random.timer = 0;
			}

			if (Festa3_Random.Point2)
			{
				Destroy (GameObject.Find ("Point1(Clone)"));
				Festa3_Random.Point1 = false;

				Destroy (GameObject.Find ("Point2(Clone)"));
				Festa3_Random.Point2 = false;

				Destroy (GameObject.Find ("Point3(Clone)"));
				Festa3_Random.Point3 = false;

				PointUp.Play();
				Festa3_Random.timer = 0;
			}

			if (Festa3_Random.Right)
			{
				Destroy (GameObject.Find ("Right(Clone)"));
				// Right cue with the right key: it is removed with the hit sound and no life is
				// lost.
				Point.Play();
				Festa3_Random.Right = false;
				Festa3_Random.timer = 0;
			}
			if (Festa3_Random.Left)
			{
				Destroy (GameObject.Find ("Left(Clone)"));
				Festa3_Random.Left = false;
				//HPが減る処理
				Festa3_Random.DesHP();
				// DesHP also plays Festa3_Random's static DesLife when HP reaches 2, 1 or 0, so a
				// miss sounds both that source and this component's first AudioSource.
				DesLife.Play();
				Festa3_Random.timer = 0;
			}
			if (Festa3_Random.Up)
			{
				Destroy (GameObject.Find ("Up(Clone)"));
				Festa3_Random.Up = false;
				//HPが減る処理
				Festa3_Random.DesHP();
				DesLife.Play();
				Festa3_Random.timer = 0;
			}
		}

		if (Input.GetKeyDown(KeyCode.LeftArrow))
		{
			if (Festa3_Random.Point1)
			{
				Destroy (GameObject.Find ("Point1(Clone)"));
				Festa3_Random.Point1 = false;

				Destroy (GameObject.Find ("Point2(Clone)"));
				Festa3_Random.Point2 = false;

				Destroy (GameObject.Find ("Point3(Clone)"));
				Festa3_Random.Point3 = false;

				PointUp.Play();
				// Point1 spawns on the left (x = -3.5), so a left press on the choices calls
				// plusNatsume.
				KoukandoScript.plusNatsume();
				Festa3_Random.timer = 0;
			}

			if (Festa3_Random.Point2)
			{
				Destroy (GameObject.Find ("Point1(Clone)"));
				Festa3_Random.Point1 = false;

				Destroy (GameObject.Find ("Point2(Clone)"));
				Festa3_Random.Point2 = false;

				Destroy (GameObject.Find ("Point3(Clone)"));
				Festa3_Random.Point3 = false;

				PointUp.Play();
				Festa3_Random.timer = 0;
			}

			if (Festa3_Random.Point3)
			{
				Destroy (GameObject.Find ("Point1(Clone)"));
				Festa3_Random.Point1 = false;

				Destroy (GameObject.Find ("Point2(Clone)"));
				Festa3_Random.Point2 = false;

				Destroy (GameObject.Find ("Point3(Clone)"));
				Festa3_Random.Point3 = false;

				PointUp.Play();
				Festa3_Random.timer = 0;
			}
			if (Festa3_Random.Right)
			{
				Destroy (GameObject.Find ("Right(Clone)"));
				//HPが減る処理
				Festa3_Random.Right = false;
				Festa3_Random.DesHP();
				DesLife.Play();
				Festa3_Random.timer = 0;
			}
			if (Festa3_Random.Left)
			{
				Destroy (GameObject.Find ("Left(Clone)"));
				Point.Play();
				Festa3_Random.Left = false;
				Festa3_Random.timer = 0;
			}
			if (Festa3_Random.Up)
			{
				Destroy (GameObject.Find ("Up(Clone)"));
				Festa3_Random.Up = false;
				//HPが減る処理
				Festa3_Random.DesHP();
				DesLife.Play();
				Festa3_Random.timer = 0;
			}
		}

		if (Input.GetKeyDown(KeyCode.UpArrow))
		{
			if (Festa3_Random.Point2)
			{
				Destroy (GameObject.Find ("Point1(Clone)"));
				Festa3_Random.Point1 = false;

				Destroy (GameObject.Find ("Point2(Clone)"));
				Festa3_Random.Point2 = false;

				Destroy (GameObject.Find ("Point3(Clone)"));
				Festa3_Random.Point3 = false;

				PointUp.Play();
				// Point2 spawns above (y = 3.5), so an up press on the choices calls plusKousaka.
				KoukandoScript.plusKousaka();
				Festa3_Random.timer = 0;
			}

			if (Festa3_Random.Point1)
			{
				Destroy (GameObject.Find ("Point1(Clone)"));
				Festa3_Random.Point1 = false;

				Destroy (GameObject.Find ("Point2(Clone)"));
				Festa3_Random.Point2 = false;

				Destroy (GameObject.Find ("Point3(Clone)"));
				Festa3_Random.Point3 = false;

				PointUp.Play();
				Festa3_Random.timer = 0;
			}

			if (Festa3_Random.Point3)
			{
				Destroy (GameObject.Find ("Point1(Clone)"));
				Festa3_Random.Point1 = false;

				Destroy (GameObject.Find ("Point2(Clone)"));
				Festa3_Random.Point2 = false;

				Destroy (GameObject.Find ("Point3(Clone)"));
				Festa3_Random.Point3 = false;

				PointUp.Play();
				Festa3_Random.timer = 0;
			}
			if (Festa3_Random.Right)
			{
				Destroy (GameObject.Find ("Right(Clone)"));
				Festa3_Random.Right = false;
				Festa3_Random.DesHP();
				DesLife.Play();
				Festa3_Random.timer = 0;
			}
			if (Festa3_Random.Left)
			{
				Destroy (GameObject.Find ("Left(Clone)"));
				Festa3_Random.Left = false;
				//HPが減る処理
				Festa3_Random.DesHP();
				DesLife.Play();
				Festa3_Random.timer = 0;
			}
			if (Festa3_Random.Up)
			{
				Destroy (GameObject.Find ("Up(Clone)"));
				Point.Play();
				Festa3_Random.Up = false;
				Festa3_Random.timer = 0;
			}
		}
	}
}

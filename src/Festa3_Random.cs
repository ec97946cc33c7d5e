/*
 * Runs the cue loop of the first minigame through static flags that Festa3_Player reads and
 * clears. While Festa3_Timer.start is true, timer counts up. Each time it passes nextTime, the old
 * cues are destroyed, an arrow still flagged costs a life, and a new cue is rolled. DesHP lowers
 * the shared HP one icon at a time and sets gameOver at zero.
 */
using UnityEngine;

public class Festa3_Random : MonoBehaviour
{
	/// <summary>
	/// Static so the static DesHP, also called from Festa3_Player, can play it.
	/// </summary>
	public static AudioSource DesLife;
	/// <summary>
	/// Three lives; Start gives them back, as the static outlives the scene.
	/// </summary>
	public static int HP = 3;
	private int nextTime;
	public static bool Right;
	public static bool Up;
	public static bool Left;
	public static bool Point1;
	public static bool Point2;
	public static bool Point3;
		
	public static double timer;
	public GameObject right;
	public GameObject up;
	public GameObject left;
	public GameObject point1;
	public GameObject point2;
	public GameObject point3;

	GameObject ball;
	public static bool gameOver = false;
	
	void Start ()
	{
		AudioSource[] audioSources = GetComponents<AudioSource>();
		DesLife=audioSources[0];
		Right = false;
		Up = false;
		Left = false;
		Point1 = false;
		Point2 = false;
		Point3 = false;
		timer = 0;
		gameOver = false;
		HP = 3;
	}


	void Update ()
	{
		if(Festa3_Timer.start)
		{
			timer += Time.deltaTime;

			// nextTime starts at 0, so the first cue spawns on the first frame after start. The
			// integer Random.Range(1,3) excludes 3, so later waits are 1 or 2 seconds.
			if (nextTime < timer)
			{
				timer = 0;
				nextTime = Random.Range(1,3);
				Destroy (GameObject.Find ("Right(Clone)"));
				if(Right){
					DesHP();
					Right = false;
				}
				Destroy (GameObject.Find ("Up(Clone)"));
				if(Up){
					DesHP();
					Up = false;
				}
				Destroy (GameObject.Find ("Left(Clone)"));
				if(Left){
					DesHP();
					Left = false;
				}
				Destroy (GameObject.Find ("Point1(Clone)"));
				Point1 = false;
				Destroy (GameObject.Find ("Point2(Clone)"));
				Point2 = false;
				Destroy (GameObject.Find ("Point3(Clone)"));
				Point3 = false;
				// Gives 1 to 4: values 1 to 3 spawn one arrow, and 4 spawns all three choices at z
				// = -3 on the left, top and right.
				int a = Random.Range(1,5);
				Debug.Log("a="+a);
				
				if (a == 1)
				{
					ball = Instantiate (right, new Vector3(3.5f,0,0), Quaternion.identity);
					Right = true;
				}
				if (a == 2){
					ball = Instantiate (up, new Vector3(0,3.5f,0), Quaternion.identity);
					Up = true;
				}
				if (a == 3){
					ball = Instantiate (left, new Vector3(-3.5f,0,0), Quaternion.identity);
					Left = true;
				}
				if (a == 4){
					ball = Instantiate (point1, new Vector3(-3.5f,0,-3f), Quaternion.identity);
					Point1 = true;
					ball = Instantiate (point2, new Vector3(0,3.5f,-3f), Quaternion.identity);
					Point2 = true;
					ball = Instantiate (point3, new Vector3(3.5f,0,-3f), Quaternion.identity);
					Point3 = true;
				}
			}
			
		}
	}

	public static void DesHP(){
		// Past zero, HP still falls but no branch matches, so nothing more is destroyed or played.
		HP--;
		if(HP==2){
			Destroy (GameObject.Find ("HP3"));
			DesLife.Play();
		}
		if(HP==1){
			Destroy (GameObject.Find ("HP2"));
			DesLife.Play();
		}
		if(HP==0){
			Destroy (GameObject.Find ("HP1"));
			DesLife.Play();
			gameOver=true;
		}
	}
}

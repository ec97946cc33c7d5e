/*
 * Runs the same cue loop for the second minigame, gated by Festa3_Timer2.start, with
 * Festa3_Player2 as the reader. An unanswered arrow costs a life when the interval expires, while
 * unanswered choices vanish with no penalty. Each spawn rolls either one arrow or the Point4 to
 * Point6 set.
 */
using UnityEngine;

public class Festa3_Random2: MonoBehaviour
{
	/// <summary>
	/// Filled in Start from the first AudioSource, because the static DesHP has no instance of its
	/// own to read from.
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
	public static bool Point4;
	public static bool Point5;
	public static bool Point6;
	
	public static double timer;
	public GameObject right;
	public GameObject up;
	public GameObject left;
	public GameObject point4;
	public GameObject point5;
	public GameObject point6;
	GameObject ball;
	public static bool gameOver = false;
	
	void Start ()
	{
		AudioSource[] audioSources = GetComponents<AudioSource>();
		DesLife=audioSources[0];
		Right = false;
		Up = false;
		Left = false;
		Point4 = false;
		Point5 = false;
		Point6 = false;
		timer = 0;
		gameOver = false;
		HP = 3;
	}
	
	
	void Update ()
	{
		if(Festa3_Timer2.start)
		{
			timer += Time.deltaTime;
			
			// nextTime defaults to 0, so a cue appears at once once start is set. After that, each
			// wait is 1 or 2 seconds, since the upper bound of Random.Range(1,3) is excluded.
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
				Destroy (GameObject.Find ("Point4(Clone)"));
				Point4 = false;
				Destroy (GameObject.Find ("Point5(Clone)"));
				Point5 = false;
				Destroy (GameObject.Find ("Point6(Clone)"));
				Point6 = false;
				// a == 4 places Point4 left, Point5 top and Point6 right, matching the keys
				// Festa3_Player2 checks.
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
					ball = Instantiate (point4, new Vector3(-3.5f,0,-3f), Quaternion.identity);
					Point4 = true;
					ball = Instantiate (point5, new Vector3(0,3.5f,-3f), Quaternion.identity);
					Point5 = true;
					ball = Instantiate (point6, new Vector3(3.5f,0,-3f), Quaternion.identity);
					Point6 = true;
				}
			}
			
		}
	}
	
	public static void DesHP(){
		// HP 3 to 2 removes HP3, 2 to 1 removes HP2, and 1 to 0 removes HP1 and ends the game.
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

/*
 * Scatters pickups once at startup: eleven random draws each spawn Point4, Point5, Point6 or
 * nothing at a random spot inside a fixed rectangle on the z = 0 plane.
 */
using UnityEngine;

public class Yoko2_Random : MonoBehaviour {

	public GameObject Point4;
	public GameObject Point5;
	public GameObject Point6;
	void Start () {
		FirstUpAir ();
	}
	void Update () {
	
	}
	void FirstUpAir(){
		for (int i = 0; i < 11; i++) {
			// Integer Range excludes its upper bound, so -1 through 3 occur; -1 and 0 spawn
			// nothing, giving each prefab a 1-in-5 chance per pass.
			int random = Random.Range (-1,4);
			if (random == 1) {
				Instantiate (Point4, new Vector3(Random.Range(-57.99f ,77f) ,Random.Range(-1.32f,3.1f), 0), Quaternion.identity);
			}	
			if (random == 2) {
				Instantiate (Point5, new Vector3(Random.Range(-57.99f,77f)  ,Random.Range(-1.32f , 3.1f), 0), Quaternion.identity);
			}	
			if (random == 3) {
				Instantiate (Point6, new Vector3(Random.Range(-57.99f ,77f)   ,Random.Range(-1.32f , 3.1f), 0), Quaternion.identity);
			}	
		}
	}
}

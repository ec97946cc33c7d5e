using UnityEngine;

public class Kabe : MonoBehaviour {
	// Use this for initialization
	void Start () {
        
    }
	
	// Update is called once per frame
	void Update () {
       
        Vector3 pos = transform.localPosition;
        // Moves right 0.08 units per frame, slower than the player's 0.15.
        pos.x = pos.x + 0.08f ;
        transform.localPosition = pos;

    }


}

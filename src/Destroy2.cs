using UnityEngine;

public class Destroy2 : MonoBehaviour {

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


   

/// <summary>
/// Removes any player-tagged object that collides with this one.
/// </summary>
void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("player"))
        {
            Destroy(col.gameObject);
        }
    }

}

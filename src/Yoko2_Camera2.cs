using UnityEngine;
using UnityEngine.UI;

public class Yoko2_Camera2 : MonoBehaviour {

    GameObject player;
    public Vector3 offset;

    // Use this for initialization
    void Start ()
    {
        player = GameObject.FindGameObjectWithTag("player");
        // The offset is captured once at start, so the camera keeps this x distance from the
        // player.
        offset = transform.position - player.transform.position;
    }
	
	// Update is called once per frame
	void Update ()
    {
        // Only x follows the player; y and z stay fixed.
        this.transform.position = new Vector3(player.transform.position.x + offset.x, this.transform.position.y, this.transform.position.z);

    }
}

using UnityEngine;

public class Yoko2_About : MonoBehaviour
{
    GameObject About;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKeyDown(KeyCode.UpArrow))     //上を押したら
        {
            Debug.Log("getkey");
            // The Up key dismisses this panel and sets Yoko2_Player.ready, which starts the Ready
            // countdown.
            Destroy(this.gameObject);
            Yoko2_Player.ready = true;
        }
    }
}

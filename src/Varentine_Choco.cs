using UnityEngine;

public class Varentine_Choco : MonoBehaviour {
	// Use this for initialization
	void Start () {
        
    }
	
	// Update is called once per frame
	void Update () {
       
        Vector3 pos = transform.localPosition;
        // Falls 0.15 units per frame, so its speed depends on frame rate.
        pos.y = pos.y - 0.15f ;
        transform.localPosition = pos;
        
    }
    void OnCollisionEnter(Collision col)
    { 
        if (col.gameObject.CompareTag ("stage")) {
                    
            // Removed when it lands on a stage-tagged collider.
            Destroy(this.gameObject);
        }
    }

}

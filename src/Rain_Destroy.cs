/*
 * Destroys any Ame or point object that collides with this object, removing fallen items that
 * reach it.
 */
using UnityEngine;

public class Rain_Destroy : MonoBehaviour
{

	// Use this for initialization
	void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}

    //爆弾を消す処理
    private void OnCollisionEnter(Collision col)      
    { 
        // The four tag checks are independent; objects with any other tag are left alone.
        if (col.gameObject.CompareTag("Ame"))
        {
            Destroy(col.gameObject);
        }
        if (col.gameObject.CompareTag("Point1"))
        {
            Destroy(col.gameObject);
        }
        if (col.gameObject.CompareTag("Point2"))
        {
            Destroy(col.gameObject);
        }
        if (col.gameObject.CompareTag("Point3"))
        {
            Destroy(col.gameObject);
        }
    }
}

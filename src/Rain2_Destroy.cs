using UnityEngine;

/// <summary>
/// Edge cleanup for the second rain round: hazards and point items hitting this collider are
/// removed.
/// </summary>
public class Rain2_Destroy : MonoBehaviour
{

	// Use this for initialization
	void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}

    /// <summary>
    /// 爆弾のステージ外消去処理
    /// おばけゲットポイントがステージ外に出たとき
    /// </summary>
    /// <param name="col"></param>

    private void OnCollisionEnter(Collision col)      
    { 
        if (col.gameObject.CompareTag("Ame"))
        {
            Destroy(col.gameObject);
        }
        // Tags here are lowercase point4–6 and must match the prefab tags exactly; CompareTag is
        // case-sensitive.
        if (col.gameObject.CompareTag("point4"))
        {
            Destroy(col.gameObject);
        }
        if (col.gameObject.CompareTag("point5"))
        {
            Destroy(col.gameObject);
        }
        if (col.gameObject.CompareTag("point6"))
        {
            Destroy(col.gameObject);
        }
    }
}

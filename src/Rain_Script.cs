using UnityEngine;

/// <summary>
/// Spawner for the Rain round. Drops one item every 0.5 s while the round runs: five hazards, then
/// one point item, repeating.
/// </summary>
public class Rain_Script : MonoBehaviour {
    double waitingTime = 0.5;//待ち時間
    int nextPoint = 1;
    private float timer;
    
    public GameObject Ame;
    public GameObject Point1;
    public GameObject Point2;
    public GameObject Point3;
    private float x; 
    int ameCount = 0;//ランダム間隔

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        
        if (Rain_Timer.start == true)//タイマーが開始したら
        {
            //時間追加
            timer += Time.deltaTime;
            //時間になったら飴を生成
            if (timer > waitingTime)
            {
                // Reset to zero, not reduced by waitingTime, so the leftover time of a long frame
                // is dropped and the interval drifts slightly longer.
                timer = 0.0f;
                float PosX = Random.Range(-8.5f, 8.5f);
                // With ameCount counting hazards 0 to 4, the sixth drop is a point item. Example:
                // drops 1–5 are Ame, drop 6 is a point, then ameCount restarts at 0.
                if (ameCount == 5){     //５個に１回ポイントが出現
                    // nextPoint cycles Point1, Point2, Point3 in order, so each point type appears
                    // once every 18 drops.
                    if (nextPoint == 1)
                    {
                        Instantiate(Point1, new Vector3(PosX, 13, 13), Quaternion.identity);
                    }
                    if (nextPoint == 2)
                    {
                        Instantiate(Point2, new Vector3(PosX, 13, 13), Quaternion.identity);
                    }
                    if (nextPoint == 3)
                    {
                        Instantiate(Point3, new Vector3(PosX, 13, 13), Quaternion.identity);
                        // Set to 0 so the nextPoint += 1 below brings it back to 1.
                        nextPoint = 0;
                    }
                    nextPoint += 1;
                    ameCount = 0;
                }else{
                    Instantiate(Ame, new Vector3(PosX, 13, 13), Quaternion.identity);
                    ameCount += 1;
                }
            }
        }
        
	}
}

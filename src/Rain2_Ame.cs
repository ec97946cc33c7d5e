using UnityEngine;

/// <summary>
/// Spawner for the second rain round: five hazards, then one point item cycling through Point4,
/// Point5 and Point6.
/// </summary>
public class Rain2_Ame : MonoBehaviour {
    double waitingTime = 0.5;//待ち時間
    int nextPoint = 1;
    private float timer;
    
    public GameObject Ame;
    private float x; 
    int ameCount = 0;//ランダム間隔

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Loaded from Resources every frame, even when nothing spawns; names must match assets in
        // a Resources folder or Instantiate receives null.
        GameObject Point4 = Resources.Load("Point4") as GameObject;
	    GameObject Point5 = Resources.Load("Point5") as GameObject;
	    GameObject Point6 = Resources.Load("Point6") as GameObject;
        if (Rain2_Timer.start == true)//タイマーが開始したら
        {
            //時間追加
            timer += Time.deltaTime;
            //時間になったら飴を生成
            if (timer > waitingTime)
            {
                // Reset to zero, so leftover time from a long frame is dropped.
                timer = 0.0f;
                float PosX = Random.Range(-8.5f, 8.5f);
                // Example: ameCount counts drops 1–5 as Ame, the sixth drop is a point, then
                // ameCount restarts.
                if (ameCount == 5){     //５個に１回ポイントが出現
                    if (nextPoint == 1){
                        Instantiate(Point4, new Vector3(PosX, 13, 13), Quaternion.identity);
                    }
                    if (nextPoint == 2){
                        Instantiate(Point5, new Vector3(PosX, 13, 13), Quaternion.identity);
                    }
                    if (nextPoint == 3){
                        Instantiate(Point6, new Vector3(PosX, 13, 13), Quaternion.identity);
                        // Set to 0 so the nextPoint += 1 below restores it to 1.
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

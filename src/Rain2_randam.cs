using UnityEngine;

/// <summary>
/// Drops up to five objects, one every 0.5 s, at a fixed point. This spawner does not check the
/// round timer.
/// </summary>
public class Rain2_randam : MonoBehaviour {
    double waitingTime = 0.5; //飴が落ちるまでの時間
    int maxBallCount = 5;
    private float timer;
    /// <summary>
    /// Static and never decreased here, so spawning stops after five drops; Start sets it back to 0
    /// for each load of the scene.
    /// </summary>
    public static int ballCount;

    int a;
    public GameObject Kan;
    public GameObject Pet;
    public GameObject Moeru;
    public GameObject Pura;
    public GameObject ball;  

    // Use this for initialization
    void Start () {
        ballCount = 0;
	}
	
	// Update is called once per frame
	void Update () {

        timer += Time.deltaTime;
        if (ballCount < maxBallCount && timer>waitingTime)
        {

            timer = 0.0f;

            



            // Upper bound is exclusive for ints, so random is 1 to 4, one for each prefab.
            int random = Random.Range(1, 5);   //落ちる物の選択
            Debug.Log(random);

            //球を落とす方向、位置
            if (random == 1)
            {
                ball = Instantiate(Kan, new Vector3(-2, 14, 0), Quaternion.identity);
            }

            if (random == 2)
            {
                ball = Instantiate(Pet, new Vector3(-2, 14, 0), Quaternion.identity);
            }
            if (random == 3)
            {
                ball = Instantiate(Moeru, new Vector3(-2, 14, 0), Quaternion.identity);
            }
            if (random == 4)
            {
                ball = Instantiate(Pura, new Vector3(-2, 14, 0), Quaternion.identity);
            }






            //ballの数を増やす処理
            ballCount += 1;
        }

    }


}

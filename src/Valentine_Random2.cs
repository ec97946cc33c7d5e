/*
 * Drops pickups while Valentine_Timer2.start is set: every 0.8 seconds it spawns one of three
 * prefabs at height 15 and a random x from -6.5 to 6.5.
 */
using UnityEngine;

public class Valentine_Random2 : MonoBehaviour
{

    private double timer;
    private double waitTimer;

    public GameObject point4;
    public GameObject point5;
    public GameObject point6;

    // Use this for initialization
    void Start()
    {
        timer = 0;
        waitTimer = 0.8;
    }

    // Update is called once per frame
    void Update()
    {
        if (Valentine_Timer2.start)
        {
            timer += Time.deltaTime;
            // timer is zeroed rather than reduced by waitTimer, so the overshoot of the last frame
            // is dropped and each interval runs slightly over 0.8 s.
            if (timer > waitTimer)
            {

                //ランダムに生成
                float randX = Random.Range(-6.5f, 6.5f);

                // Integer Random.Range excludes its upper bound, so i is 1, 2 or 3 and each spawn
                // picks exactly one prefab.
                int i = Random.Range(1, 4); //1―3までのランダムな値を生成

                if (i == 1)
                {  //もしもiが1の時は
                    Instantiate(point4, new Vector3(randX, 15, 0), Quaternion.identity);
                }
                if (i == 2)
                {  //もしもiが2の時は
                    Instantiate(point5, new Vector3(randX, 15, 0), Quaternion.identity);
                }
                if (i == 3)
                {  //もしもiが3の時は
                    Instantiate(point6, new Vector3(randX, 15, 0), Quaternion.identity);
                }
                timer = 0.0;
            }
        }

    }

}      

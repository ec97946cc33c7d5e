/*
 * While Valentine_Timer.start is set, drops one of three point prefabs every 0.8 seconds at a
 * random x between -6.5 and 6.5, height 15.
 */
using UnityEngine;

public class Valentine_Random : MonoBehaviour
{
    double timer;
    double waitTimer;
    public GameObject point1;
    public GameObject point2;
    public GameObject point3;
    // Use this for initialization
    void Start()
    {
        timer = 0;
        waitTimer = 0.8;
    }

    // Update is called once per frame
    void Update()
    {
        if (Valentine_Timer.start == true)
        {
            timer += Time.deltaTime;
            if(timer > waitTimer)
            {
                float PosX = Random.Range(-6.5f, 6.5f);
                // The integer Random.Range excludes its maximum, so this yields 1, 2 or 3 with
                // equal chance and one branch always runs.
                int ranFall = Random.Range(1, 4);
                if(ranFall == 1)
                {
                    Instantiate(point1, new Vector3(PosX, 15, 0), Quaternion.identity);
                }
                if(ranFall == 2)
                {
                    Instantiate(point2, new Vector3(PosX, 15, 0), Quaternion.identity);
                }
                if(ranFall == 3)
                {
                    Instantiate(point3, new Vector3(PosX, 15, 0), Quaternion.identity);
                }
                // Reset to 0 rather than reduced by 0.8, so any time past the wait is dropped.
                timer = 0;
            }
        }
    }
}

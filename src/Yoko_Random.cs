/*
 * Scatters pickups once at Start: FirstUpAir makes 11 draws and spawns Point1, Point2 or Point3 at
 * a random spot with x from -57.99 to 77 and y from -1.32 to 3.1.
 */
using UnityEngine;

public class Yoko_Random : MonoBehaviour
{
    public GameObject Point1;
    public GameObject Point2;
    public GameObject Point3;


    // Use this for initialization
    void Start()
    {
        FirstUpAir();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void FirstUpAir()
    {

        Debug.Log("FirstUp");
        //~の中に正の整数を入れて、その数だけ繰り返す。
        for (int i = 0; i < 11; i++)
        {
            //ランダムに生成
            int j = Random.Range(-1, 4);  //-1－3までのランダムな値を生成

            // Random.Range(-1, 4) yields -1 to 3, five values, and only 1, 2 and 3 spawn, so each
            // draw spawns with chance 3 in 5, about 6.6 items on average.
            if (j == 1)
            {
                Instantiate(Point1, new Vector3(Random.Range(-57.99f, 77.0f), Random.Range(-1.32f, 3.1f), 0), Quaternion.identity);
            }
            if (j == 2)
            {
                Instantiate(Point2, new Vector3(Random.Range(-57.99f, 77.0f), Random.Range(-1.32f, 3.1f), 0), Quaternion.identity);
            }
            if (j == 3)
            {
                Instantiate(Point3, new Vector3(Random.Range(-57.99f, 77.0f), Random.Range(-1.32f, 3.1f), 0), Quaternion.identity);
            }
        }
    }


}

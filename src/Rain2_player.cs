/*
 * Moves the player left and right while Rain2_Timer.start is set and handles what lands on it.
 * Each Ame hit during play removes one of three life objects found by name and plays the first
 * AudioSource, and the third hit forces Rain2_Timer into its game-over path. Point items play the
 * second AudioSource, call a KoukandoScript method and are destroyed.
 */
using UnityEngine;

public class Rain2_player : MonoBehaviour
{

    int HP = 0;
    public static int Point1 = 0;
    public static int Point2 = 0;
    public static int Point3 = 0;
    GameObject HP1;
    GameObject HP2;
    GameObject HP3;
    public AudioSource DesLife;
    public AudioSource PointUp;
    // Use this for initialization
    void Start()
    {
        // The object needs at least two AudioSource components; the first becomes DesLife and the
        // second PointUp, replacing any Inspector values.
        AudioSource[] objAudioSources = GetComponents<AudioSource>();
        DesLife = objAudioSources[0];
        PointUp = objAudioSources[1];
    }

    // Update is called once per frame
    void Update()
    {
        //プレイヤーの画面を動かす処理
        Vector3 NewPosition = transform.localPosition;
        if (Rain2_Timer.start == true)
        { 
            if (Input.GetKey(KeyCode.LeftArrow))
            {
                NewPosition.x -= 0.22f;
                
            }
            if (Input.GetKey(KeyCode.RightArrow))
            {
                NewPosition.x += 0.22f;
            }
            // Outside play the position is never written. Holding both arrows moves -0.22 then
            // +0.22, a net of zero.
            transform.localPosition = NewPosition;
        }
    }
    /// <summary>
    /// 飴接触消去処理
    /// ポイント接触処理
    /// </summary>
    /// <param name="col"></param>
    private void OnCollisionEnter(Collision col)
    {
        HP1 = GameObject.Find("HP1");
        HP2 = GameObject.Find("HP2");
        HP3 = GameObject.Find("HP3");
        //飴接触処理
        if (col.gameObject.CompareTag("Ame"))
        {
            if (Rain2_Timer.start == true)
            {
                HP = HP + 1;
                //HPが減る処理
                //----HP[＊]の＊の数値でクリアになるかゲームオーバーになるか変更---//
                if(HP == 1)
                {
                    Destroy(HP1);
                    DesLife.Play();
                }
                if(HP == 2)
                {
                    Destroy(HP2);
                    DesLife.Play();
                }
                if(HP == 3)
                {
                    Destroy(HP3);
                    DesLife.Play();
                    // Setting timer to 1 makes Rain2_Timer's next countdown step truncate to 0 and
                    // end the round, and gameOver keeps it from counting as a clear.
                    Rain2_Timer.timer = 1;
                    Rain2_Timer.gameOver = true;
                    Debug.Log("gameOver=true");
                }
            }
            // Ame is destroyed even outside play, but HP only rises during play; hits past the
            // third change nothing.
            Destroy(col.gameObject);
        }
        //おばけゲットポイント接触処理
        if (col.gameObject.CompareTag("point4"))
        {
            //ポイントの加算処理
            PointUp.Play();
            KoukandoScript.plusAyase();
            Destroy(col.gameObject);
        }
        if (col.gameObject.CompareTag("point5"))
        {
            PointUp.Play();
            KoukandoScript.plusTakanashi();
            Destroy(col.gameObject);
        }
        if (col.gameObject.CompareTag("point6"))
        {
            PointUp.Play();
            KoukandoScript.plusYamazaki();
            Destroy(col.gameObject);
        }
    }
}

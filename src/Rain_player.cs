/*
 * Moves the player sideways while Rain_Timer.start is set, 0.22 units per frame for each held
 * arrow. Ame hits during play cost one of three life objects and end the round on the third; items
 * tagged Point1, Point2 and Point3 each play a sound and call one KoukandoScript method.
 */
using UnityEngine;

public class Rain_player : MonoBehaviour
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
        // Expects two or more AudioSource components: index 0 for lost life, index 1 for pickups.
        AudioSource[] objAudioSources = GetComponents<AudioSource>();
        DesLife = objAudioSources[0];
        PointUp = objAudioSources[1];
    }

    // Update is called once per frame
    void Update()
    {
        //プレイヤー移動処理
        Vector3 NewPosition = transform.localPosition;
        if (Rain_Timer.start == true)
        { 
            if (Input.GetKey(KeyCode.LeftArrow))
            {
                NewPosition.x -= 0.22f;
                
            }
            if (Input.GetKey(KeyCode.RightArrow))
            {
                NewPosition.x += 0.22f;
            }
            transform.localPosition = NewPosition;
        }
    }

    private void OnCollisionEnter(Collision col)
    {
        // Looked up on each collision, so a life object already destroyed is simply not found.
        HP1 = GameObject.Find("HP1");
        HP2 = GameObject.Find("HP2");
        HP3 = GameObject.Find("HP3");
        
        //飴に接触したらHPが減る処理
        if (col.gameObject.CompareTag("Ame"))
        {
            if (Rain_Timer.start == true)
            {
                HP = HP + 1;
                // HP counts hits, not remaining life: hit 1 removes HP1, hit 2 HP2, hit 3 HP3.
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
                    // Dropping timer to 1 lets Rain_Timer's next step truncate it to 0, ending
                    // play as a game over.
                    Rain_Timer.timer = 1;
                    Rain_Timer.gameOver = true;
                    Debug.Log("gameOver=true");
                }
            }
            Destroy(col.gameObject);
        }
        //ヨーコポイントUP処理
        if (col.gameObject.CompareTag("Point1"))
        {         
            PointUp.Play();
            KoukandoScript.plusNatsume();
            Destroy(col.gameObject);
        }
        //千早ポイントUP処理
        if (col.gameObject.CompareTag("Point2"))
        {
            PointUp.Play();
            KoukandoScript.plusKousaka();
            Destroy(col.gameObject);
        }
        //愛菜ポイントUP処理
        if (col.gameObject.CompareTag("Point3"))
        {
            PointUp.Play();
            KoukandoScript.plusTsukumo();
            Destroy(col.gameObject);
        }
    }
}

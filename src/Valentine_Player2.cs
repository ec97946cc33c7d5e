/*
 * Same control as Valentine_Player, but tied to Valentine_Timer2.start. It collects items tagged
 * Point4, Point5 and Point6, which call plusAyase, plusTakanashi and plusYamazaki on
 * KoukandoScript. Each pickup plays the sound and destroys the item.
 */
using UnityEngine;

public class Valentine_Player2 : MonoBehaviour
{

    int HP = 0;
    public static int Point4 = 0;
    public static int Point5 = 0;
    public static int Point6 = 0;
    public AudioSource PointUp;
    // Use this for initialization
    void Start()
    {
        AudioSource[] objAudioSources = GetComponents<AudioSource>();
        // Only the first AudioSource is used, so at least one must be on the object.
        PointUp = objAudioSources[0];
    }

    // Update is called once per frame
    void Update()
    {
        //プレイヤーの画面を動かす処理
        Vector3 NewPosition = transform.localPosition;
        if (Valentine_Timer2.start == true)
        {
            if (Input.GetKey(KeyCode.LeftArrow))
            {
                NewPosition.x -= 0.22f;

            }
            if (Input.GetKey(KeyCode.RightArrow))
            {
                NewPosition.x += 0.22f;
            }
            // Position is written only during play; both arrows held give a net move of zero.
            transform.localPosition = NewPosition;
        }
    }

    private void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.CompareTag("Point4"))
        {
            //ポイントの加算処理
            PointUp.Play();
            KoukandoScript.plusAyase();
            Destroy(col.gameObject);
        }
        if (col.gameObject.CompareTag("Point5"))
        {
            PointUp.Play();
            KoukandoScript.plusTakanashi();
            Destroy(col.gameObject);
        }
        if (col.gameObject.CompareTag("Point6"))
        {
            PointUp.Play();
            KoukandoScript.plusYamazaki();
            Destroy(col.gameObject);
        }
    }
}

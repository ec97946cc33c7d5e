/*
 * Moves a player sideways while Valentine_Timer.start is set and collects items tagged Point1,
 * Point2 or Point3. Each pickup plays a sound, calls its KoukandoScript method and destroys the
 * item. This class never writes Valentine_Timer's flags, so nothing here ends a round.
 */
using UnityEngine;

public class Valentine_Player : MonoBehaviour
{

    int HP = 0;
    public static int Point1 = 0;
    public static int Point2 = 0;
    public static int Point3 = 0;
    public AudioSource PointUp;
    // Use this for initialization
    void Start()
    {
        AudioSource[] objAudioSources = GetComponents<AudioSource>();
        // Uses the first AudioSource on the object, so it needs at least one.
        PointUp = objAudioSources[0];
    }

    // Update is called once per frame
    void Update()
    {
        //プレイヤーの画面を動かす処理
        Vector3 NewPosition = transform.localPosition;
        if (Valentine_Timer.start == true)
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
        // Pickups count even when start is false, unlike movement.
        if (col.gameObject.CompareTag("Point1"))
        {
            //ポイントの加算処理
            PointUp.Play();
            KoukandoScript.plusNatsume();
            Destroy(col.gameObject);
        }
        if (col.gameObject.CompareTag("Point2"))
        {
            PointUp.Play();
            KoukandoScript.plusKousaka();
            Destroy(col.gameObject);
        }
        if (col.gameObject.CompareTag("Point3"))
        {
            PointUp.Play();
            KoukandoScript.plusTsukumo();
            Destroy(col.gameObject);
        }
    }
}

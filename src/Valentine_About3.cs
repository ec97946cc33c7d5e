using UnityEngine;

/// <summary>
/// Instruction panel for the second Valentine round; it drives Valentine_Timer2, not
/// Valentine_Timer.
/// </summary>
public class Valentine_About3 : MonoBehaviour
{
    private GameObject About;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.UpArrow))
        {
            Debug.Log("getkey");
            // Flag set before Destroy; both run in the same frame either way.
            Valentine_Timer2.Ready = true;
            Destroy(this.gameObject);
            Debug.Log("ready = true");
        }
    }
}

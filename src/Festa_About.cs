using UnityEngine;

/// <summary>
/// Instruction panel for the Festa rounds. Up arrow removes it and starts the countdown of
/// Festa3_Timer or Festa3_Timer2, which read and clear Ready.
/// </summary>
public class Festa_About : MonoBehaviour
{
    public static bool Ready;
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
            Destroy(this.gameObject);
            Ready = true;
        }
    }
}

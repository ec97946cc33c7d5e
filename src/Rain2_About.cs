using UnityEngine;

/// <summary>
/// Instruction panel for the second rain round. Up arrow removes it and starts that countdown.
/// </summary>
public class Rain2_About : MonoBehaviour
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
            Destroy(this.gameObject);
            // Set after Destroy is queued; the object is only removed at frame end, so this still
            // runs.
            Rain2_Timer.Ready = true;
        }
    }
}

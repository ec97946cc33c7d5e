using UnityEngine;

/// <summary>
/// Instruction panel. Up arrow removes it and starts the Rain countdown by setting the shared
/// static flag.
/// </summary>
public class Rain_About : MonoBehaviour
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
            // Set after Destroy is queued; Destroy takes effect at frame end, so this line still
            // runs.
            Rain_Timer.Ready = true;
        }
    }
}

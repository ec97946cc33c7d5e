using UnityEngine;

/// <summary>
/// Instruction panel for the first Valentine round. Up arrow removes it and starts Valentine_Timer.
/// </summary>
public class Valentine_About : MonoBehaviour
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
            Valentine_Timer.Ready = true;
        }
    }
}

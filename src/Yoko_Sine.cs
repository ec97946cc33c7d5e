/*
 * Copies Yoko_Player's static phase flags into a UI Text every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Yoko_Sine : MonoBehaviour
{

    public Text SineText;

    void Start () 
	{
	}
	
	void Update () 
	{
        // Later checks overwrite earlier ones, so GameOver wins over Goal and both over the
        // running state's empty text; with no flag set the text keeps its last value.
        if (Yoko_Player.ready)
        {
            SineText.text = "Ready";
        }

        if (Yoko_Player.go)
        {
            SineText.text = "Go";
        }

        if (Yoko_Player.start)
        {
            SineText.text = "";
        }

        if (Yoko_Player.goal)
        {
            SineText.text = "Goal";
        }

        if (Yoko_Player.gameOver)
        {
            SineText.text = "GameOver";
        }
    }
}

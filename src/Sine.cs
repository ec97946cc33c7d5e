/*
 * Shows the Player round's current phase in a UI Text each frame by reading Player's static flags.
 */
using UnityEngine;
using UnityEngine.UI;

public class Sine : MonoBehaviour
{

    public Text SineText;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        
        // The checks run in order, so when several flags are true the last match wins: GameOver
        // over Goal over the empty running text.
        if (Player.ready)
        {
            SineText.text = "Ready";
        }

        if (Player.go)
        {
            SineText.text = "Go";
        }

        if (Player.start)
        {
            SineText.text = "";
        }

        if (Player.goal)
        {
            SineText.text = "Goal";
        }

        if (Player.gameOver)
        {
            SineText.text = "GameOver";
        }

    }
}

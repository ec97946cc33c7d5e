/*
 * Shows the current game phase in a UI Text, read each frame from static flags on Yoko2_Player.
 */
using UnityEngine;
using UnityEngine.UI;

public class Yoko2_Sine : MonoBehaviour {

	public Text SineText;

	void Start () {
	}

	void Update () {

		// There is no else, so a later true flag overwrites earlier text; with goal and gameOver
		// both set, GameOver shows.
		if (Yoko2_Player.ready) {
			SineText.text = "Ready";
		}
		if (Yoko2_Player.go) {
			SineText.text = "Go";
		}
		if (Yoko2_Player.start) {
			SineText.text = string.Empty;
		}
		if (Yoko2_Player.goal) {
			SineText.text = "Goal";
		}
		if (Yoko2_Player.gameOver) {
			SineText.text = "GameOver";
		}
	}

}

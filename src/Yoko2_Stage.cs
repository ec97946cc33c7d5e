/*
 * Draws the stage rectangle as a red editor gizmo outline and publishes its four corners as static
 * vectors that other code can read.
 */
using UnityEngine;

public class Yoko2_Stage : MonoBehaviour {
	private Transform floor;

	//4角を取得
	public Rect StageRect;
	public static Vector3 LowerLeft;
	public static Vector3 UpperLeft;  
	public static Vector3 LowerRight;
	public static Vector3 UpperRight;

	// Use this for initialization
	void Start () {
	
	}

	void OnDrawGizmos(){
		// Lower corners use yMax and upper corners use yMin; the statics are refreshed only when
		// the editor draws gizmos.
		LowerLeft = new Vector3 (StageRect.xMin, StageRect.yMax, 0);
		UpperLeft = new Vector3 (StageRect.xMin, StageRect.yMin, 0);  
		LowerRight = new Vector3 (StageRect.xMax, StageRect.yMax, 0);
		UpperRight = new Vector3 (StageRect.xMax, StageRect.yMin, 0);

		Gizmos.color = Color.red;
		Gizmos.DrawLine (LowerLeft, UpperLeft);
		Gizmos.DrawLine (UpperLeft, UpperRight);
		Gizmos.DrawLine (UpperRight, LowerRight);
		Gizmos.DrawLine (LowerRight, LowerLeft);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

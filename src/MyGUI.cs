using UnityEngine;

public class MyGUI : MonoBehaviour {

	// Reset to 0 by FinalGA when the back key leaves the final screen.
	public static int move = 0;
}

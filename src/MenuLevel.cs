using UnityEngine;

public class MenuLevel : MonoBehaviour {

	// The menu page shown, reset to the first by FinalGA.
	public static int pageNumber = 1;
}

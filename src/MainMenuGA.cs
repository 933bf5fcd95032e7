using UnityEngine;

public class MainMenuGA : MonoBehaviour {
	
	// Use this for initialization
	void Start () {

		// Logs the menu screen view once, only if analytics exists.
		if (GoogleAnalytics.instance) {
						GoogleAnalytics.instance.LogScreen ("Main Menu"); }

	}
	
	// Update is called once per frame
	void Update () {
		
		
	}
}

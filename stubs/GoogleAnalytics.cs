// Stand-in for the Google Analytics plug-in: there is no analytics service here,
// so a screen view is written to the console and sent nowhere.
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour {

	public static GoogleAnalytics instance;

	void Awake () {
		instance = this;
	}

	public void LogScreen (string title) {
		Debug.Log ("Screen: " + title);
	}
}

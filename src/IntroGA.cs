using UnityEngine;

public class IntroGA : MonoBehaviour {
	
	// Use this for initialization
	void Start () {

		// Null check avoids an error when analytics is absent; logs once on start.
		if (GoogleAnalytics.instance) {
						GoogleAnalytics.instance.LogScreen ("Intro show"); }

	}
}

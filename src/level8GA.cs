using UnityEngine;

public class level8GA : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
				
		// Logs one screen view per scene load, only when analytics exists.
		if (GoogleAnalytics.instance) {
						GoogleAnalytics.instance.LogScreen ("Level 8 Play"); }

	}
	
}

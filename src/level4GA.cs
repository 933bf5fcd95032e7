using UnityEngine;

public class level4GA : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
				
		// Logs one screen view per scene load, only when analytics exists.
		if (GoogleAnalytics.instance) {
						GoogleAnalytics.instance.LogScreen ("Level 4 Play"); }

	}
	
	// Update is called once per frame
	void Update () {
		
	}
}

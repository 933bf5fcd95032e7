using UnityEngine;

public class FinalGA : MonoBehaviour {

	// Use this for initialization
	void Start () {
				
		// Skips logging when no analytics instance exists in the scene.
		if (GoogleAnalytics.instance) {
						GoogleAnalytics.instance.LogScreen ("Final Play"); }

	}
	
	// Update is called once per frame
	void Update () {
				// Escape is the Android back key; resets menu state before loading.
				if (Input.GetKeyDown (KeyCode.Escape)) // If Android back
				{

			MyGUI.move = 0;
			MenuLevel.pageNumber = 1; 
			Application.LoadLevel ("MenuLevel");
				}
		
	}
}

using UnityEngine;

public class PortalSFX : MonoBehaviour {
				
	// Use this for initialization
	void Start () {
	}
		
	/// <summary>
	/// Static so any script can request the sound; consumed once per frame.
	/// </summary>
	public static bool toPlaySFX = false;
	// Update is called once per frame
	void Update () {
				if(toPlaySFX){
				audio.Play ();
				// Cleared after playing so one request plays exactly once.
				toPlaySFX = false;
				}
	}
}

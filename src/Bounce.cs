using UnityEngine;

public class Bounce : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Only the object named "Alice" triggers the sound; other colliders are ignored.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.gameObject.name == "Alice")
		{
			Debug.Log("colission with Bounce");
			// Skipping Play while playing stops overlapping restarts from rapid re-entry.
			if (!audio.isPlaying) {
				audio.Play();
			}
		}
	}
}

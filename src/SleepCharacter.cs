using UnityEngine;

/// <summary>
/// Placeholder component with empty lifecycle methods and no behaviour.
/// </summary>
public class SleepCharacter : MonoBehaviour {
	// Use this for initialization	
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}

using UnityEngine;

public class ClickToNextSlide : MonoBehaviour {
	
	void OnMouseDown()
		{
		// Caps the shared slide counter at 10; further clicks leave it unchanged.
		if (NextSlide.j < 10)
			{
			NextSlide.j++;
			}
		print ("click: "+NextSlide.j);
		}

}

/*
 * Each click on this object's collider raises the shared NextSlide.slideNumber by one, stopping at
 * 10.
 */
using UnityEngine;

public class ClickToNextSlide : MonoBehaviour {
	
	void OnMouseDown()
		{
		if (NextSlide.slideNumber < 10)
			{
			NextSlide.slideNumber++;
			}
		print ("click: "+NextSlide.slideNumber);
		}

}

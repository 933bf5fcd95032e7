/*
 * Each click on this object's collider raises NextSlide2.slideNumber by one, with no upper limit.
 */
using UnityEngine;

public class ClickToNextSlide2 : MonoBehaviour {
	
	void OnMouseDown()
		{
		NextSlide2.slideNumber++;
		print ("click: "+NextSlide2.slideNumber);
		}

}

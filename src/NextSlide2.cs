using UnityEngine;

public class NextSlide2 : MonoBehaviour {

	// The slide shown, advanced by ClickToNextSlide2.
	public static int slideNumber = 0;
}

using UnityEngine;

public class NextSlide : MonoBehaviour {

	// The slide shown, advanced by ClickToNextSlide.
	public static int slideNumber = 0;
}

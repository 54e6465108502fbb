/*
 * Hides the banner through the AdmobVNTIS component on the object named AdmobVNTISObject whenever
 * this object is clicked or tapped.
 */
using UnityEngine;

public class clickToHideBanner : MonoBehaviour {
	
	private AdmobVNTIS anyAds;
	
	// Use this for initialization
	void Start () {
		// Find returns null if no object has this exact name, and this line then throws, so that
		// object must be in the scene before this Start runs.
		anyAds = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown () {
		anyAds.hideBanner();
	}	
}

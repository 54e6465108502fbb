/*
 * Shows the banner on tap, then writes thirty percent of the screen width and height into this
 * object's GUIText.
 */
using UnityEngine;

public class clickToShowBanner : MonoBehaviour {
	
	private AdmobVNTIS anyAds;
	
	// Use this for initialization
	void Start () {
		anyAds = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown () {
		anyAds.showBanner();
		guiText.text = "" + (0.3 * Screen.width) + " " + (0.3 * Screen.height);
	}
}

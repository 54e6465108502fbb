/*
 * On tap, passes margins of 0.3 and 0.3 to the AdmobVNTIS component found by name at start.
 */
using UnityEngine;

public class clickToShowMargin : MonoBehaviour {
	
	private AdmobVNTIS anyAds;
	
	// Use this for initialization
	void Start () {
		anyAds = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown () {
		anyAds.setMargins(0.3f, 0.3f);
	}	
}

/*
 * Finds the AdmobVNTIS_Interstitial component once at start and calls showInterstitial on it each
 * time this object is tapped.
 */
using UnityEngine;

public class clicktoloadinterstitial : MonoBehaviour {

	private AdmobVNTIS_Interstitial anyAds;
	
	// Use this for initialization
	void Start () {
        anyAds = (AdmobVNTIS_Interstitial)GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial");
	}
	
	void OnMouseDown () {
		anyAds.showInterstitial();
    }
}

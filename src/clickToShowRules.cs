/*
 * On tap, passes two placement rules to the AdmobVNTIS component, left alignment and vertical
 * centring, together with the array's length.
 */
using UnityEngine;

public class clickToShowRules : MonoBehaviour {
	
	private AdmobVNTIS anyAds;
	
	// Use this for initialization
	void Start () {
		anyAds = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown () {
		AdmobVNTIS.Rules[] rules = new AdmobVNTIS.Rules[]{AdmobVNTIS.Rules.ALIGN_PARENT_LEFT, AdmobVNTIS.Rules.CENTER_VERTICAL};
		anyAds.setRules(rules, rules.Length);
	}	
}

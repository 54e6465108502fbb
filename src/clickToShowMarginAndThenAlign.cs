/*
 * On tap, sets margins of 0.1 and 0 on the AdmobVNTIS component, then passes it a single
 * bottom-alignment rule.
 */
using UnityEngine;

public class clickToShowMarginAndThenAlign : MonoBehaviour {
	
	private AdmobVNTIS anyAds;
	
	// Use this for initialization
	void Start () {
		anyAds = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown () {
		anyAds.setMargins(0.1f, 0f);
		AdmobVNTIS.Rules[] rules = new AdmobVNTIS.Rules[]{AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM};
		// The count passed is the array's own length, so the two always agree.
		anyAds.setRules(rules, rules.Length);
	}	
}

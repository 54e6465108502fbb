/*
 * Stand-ins for the ad plug-ins that src/ calls (AdmobVNTIS, AdmobVNTIS_Interstitial, AirScript):
 * they show no ad and keep what they were asked in public fields.
 */
using UnityEngine;

public class AdmobVNTIS : MonoBehaviour {
	public enum Rules { ALIGN_PARENT_BOTTOM, ALIGN_PARENT_LEFT, CENTER_VERTICAL }

	public bool bannerShown;
	public float marginX, marginY;
	public Rules[] rules;
	public int ruleCount;

	public void showBanner() { bannerShown = true; }
	public void hideBanner() { bannerShown = false; }
	public void setMargins(float x, float y) { marginX = x; marginY = y; }
	public void setRules(Rules[] rules, int count) { this.rules = rules; ruleCount = count; }
}

public class AdmobVNTIS_Interstitial : MonoBehaviour {
	public int interstitialsShown;
	public void showInterstitial() { interstitialsShown++; }
}

public static class AirScript {
	public static int bottomBannerStarts;
	public static void startAirBannerAdBottom() { bottomBannerStarts++; }
}

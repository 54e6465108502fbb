/*
 * A centred next button at the screen bottom loads scene AdjustLenses_sb.
 */
using UnityEngine;

public class PutInDeviceNext_sb : MonoBehaviour {

	void OnGUI() {
		if (GUI.Button(new Rect(Screen.width / 2-150, 3* (Screen.height / 3) - 100, 300, 100), "next")) {

			Application.LoadLevel ("AdjustLenses_sb");
		}
	}
}

/*
 * Draws a 200 by 100 READY button at (50, 50) each GUI pass.
 */
using UnityEngine;

public class TipNext : MonoBehaviour {

	void OnGUI() {
		if (GUI.Button(new Rect(50, 50, 200, 100), "READY")) {
		}
	}
}

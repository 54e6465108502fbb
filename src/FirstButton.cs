/*
 * Shows a fixed-position next button that loads the AdjustLenses_kb scene.
 */
using UnityEngine;

public class FirstButton : MonoBehaviour {

	void OnGUI () {
		
		if(GUI.Button(new Rect(150, 450, 300, 100), "next")){
			Application.LoadLevel("AdjustLenses_kb");
		}
	}
}

/*
 * Declares a single gamepad button whose click has no action attached.
 */
using UnityEngine;

public class NewStartButtons : MonoBehaviour {

	void OnGUI(){
		
		if(GUI.Button(new Rect(50, 50, 200, 100), "Play with Snakebyte controller")){
		}
	}
}

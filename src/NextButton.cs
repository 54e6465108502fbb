/*
 * Offers two gamepad setups, keyboard-and-mouse and default, each loading its own PutInDevice
 * scene.
 */
using UnityEngine;

public class NextButton : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	void OnGUI(){
	
		// Screen.height/3*3 rounds down to a multiple of three. On a 1000-pixel screen that gives
		// 999-100, a top of 899, so the buttons sit near the bottom edge.
		if(GUI.Button(new Rect(Screen.width/5-150, Screen.height/3*3-100, 300, 100), "Snakebyte\nKeyboard+Mouse")){
			Application.LoadLevel("PutInDevice_sb");
		}
		
		if(GUI.Button(new Rect(Screen.width/5*4-150, Screen.height/3*3-100, 300, 100), "Snakebyte\ndefault")){
			Application.LoadLevel("PutInDevice_sb_default");
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}

/*
 * Switches to scene Spaceshuttle_sb_control_default on a click of the bottom-centred next button
 * or while J is held.
 */
using UnityEngine;

public class gettouch_default : MonoBehaviour {

	void OnGUI() {
		if (GUI.Button(new Rect(Screen.width / 2-150, 1* (Screen.height*1 / 3)*3 - 100, 300, 100), "next")) {
			
			Application.LoadLevel ("Spaceshuttle_sb_control_default");
		}
	}
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKey (KeyCode.J)) {
			
			Application.LoadLevel ("Spaceshuttle_sb_control_default");
		}
	}
	
}

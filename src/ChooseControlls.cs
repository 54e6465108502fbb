/*
 * Draws four square 150-pixel buttons labelled 1 to 4 in the lower quarter of the screen, each
 * calling Application.LoadLevel with the same scene name.
 */
using UnityEngine;

public class ChooseControlls : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}

	void OnGUI(){
		
		
		// Buttons are centred at one to four fifths of the width, with 75 being half the button
		// size. On a 1000-pixel-wide screen the first starts at x 125.
		if(GUI.Button(new Rect(Screen.width/5-75, Screen.height/4*3, 150, 150), "1")){
			Application.LoadLevel("");
		}
		
		if(GUI.Button(new Rect(Screen.width/5*2-75, Screen.height/4*3, 150, 150), "2")){
			Application.LoadLevel("");
		}	
		
		if(GUI.Button(new Rect(Screen.width/5*3-75, Screen.height/4*3, 150, 150), "3")){
			Application.LoadLevel("");
		}
		
		if(GUI.Button(new Rect(Screen.width/5*4-75, Screen.height/4*3, 150, 150), "4")){
			Application.LoadLevel("");
		}
		
	}
	// Update is called once per frame
	void Update () {
		
	}

}

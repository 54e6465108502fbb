/*
 * Draws a small Quit button in the top-left corner that closes the application.
 */
using UnityEngine;

public class ExitProgramm : MonoBehaviour {
	
	 void OnGUI(){
	 
	 
	 
	 
	 	if(GUI.Button(new Rect(0, 0, 70, 35), "Quit")){
		Application.Quit();
		}
	
	 
	 }
}

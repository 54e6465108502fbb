/*
 * Offers a choice between the gamepad and the wireless keyboard, each loading its own scene, plus
 * a Quit button.
 */
using UnityEngine;

public class ControlerChoose : MonoBehaviour {
	
	void OnGUI(){
	
	// Screen.height*1/3 uses integer division before the float multiply. On a 900-pixel screen
	// that is 300*1.8, a top of 540.
	if(GUI.Button(new Rect(Screen.width/3-300, Screen.height*1/3*1.8f, 300, 100), "Snakebyte controller")){
		Application.LoadLevel("SnakebyteDefault");
	}
	
	if(GUI.Button(new Rect(Screen.width/3*2, Screen.height*1/3*1.8f, 300, 100), "bluetooth keyboard")){
		Application.LoadLevel("PutInDevice_kb");
	}
		
				
	if(GUI.Button(new Rect(Screen.width/2-150, Screen.height*1/3*2.1f, 300, 80), "QUIT")){
			Application.Quit();
				}
		
	}
	

}

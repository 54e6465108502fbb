/*
 * Draws a scrollable key-binding screen and stores the next typed character for the chosen action
 * in PlayerPrefs, where CustomControls reads it every frame. Clicking an action button sets
 * InputCode, and Update then reads Input.inputString each frame for that code. Once a non-empty
 * string arrives, InputCode returns to 0, which ends capture. Scroll shifts every row vertically,
 * and Done loads the TestLevel scene.
 */
using UnityEngine;

public class ButtonInput : MonoBehaviour {
	/// <summary>
	/// 0 means idle; 1 to 12 pick which Scancode field Update fills from the keyboard. The buttons
	/// here set only 5 to 12.
	/// </summary>
	public int InputCode;
	public string Scancode1="";
	public int iScancode1=3000;
	public string Scancode2="";
	public string Scancode3="";
	public string Scancode4="";
	public string Scancode5="";
	public string Scancode6="";
	public string Scancode7="";
	public string Scancode8="";
	public string Scancode9="";
	public string Scancode10="";
	public string Scancode11="";
	public string Scancode12="";
	/// <summary>
	/// Vertical offset in pixels added to every row. It starts at 400, moves in steps of 100 and
	/// has no bounds.
	/// </summary>
	public float Scroll=400;
	// Use this for initialization
	void Start () {
		Scancode5="w";
		Scancode6="s";
		Scancode7="a";
		Scancode8="d";
		Scancode9="q";
		Scancode10="e";
		Scancode11="r";
		Scancode12="f";
		// Keys the player never bound keep these defaults, so CustomControls always has a key.
		if(!PlayerPrefs.HasKey("ForwardButton")) PlayerPrefs.SetString("ForwardButton", Scancode5);
		if(!PlayerPrefs.HasKey("BackwardButton")) PlayerPrefs.SetString("BackwardButton", Scancode6);
		if(!PlayerPrefs.HasKey("RotateRight")) PlayerPrefs.SetString("RotateRight", Scancode7);
		if(!PlayerPrefs.HasKey("RotateLeft")) PlayerPrefs.SetString("RotateLeft", Scancode8);
		if(!PlayerPrefs.HasKey("RotateForward")) PlayerPrefs.SetString("RotateForward", Scancode9);
		if(!PlayerPrefs.HasKey("RotateBackward")) PlayerPrefs.SetString("RotateBackward", Scancode10);
		if(!PlayerPrefs.HasKey("RotateUp")) PlayerPrefs.SetString("RotateUp", Scancode11);
		if(!PlayerPrefs.HasKey("RotateDown")) PlayerPrefs.SetString("RotateDown", Scancode12);
	
	}
	
	void OnGUI () {
		// Anchored to the right edge and centred vertically by subtracting half of its 100-pixel
		// height.
		if(GUI.Button(new Rect(Screen.width-200, Screen.height/2-50, 200, 100), "Done")){
			Application.LoadLevel("TestLevel");
		}
		
		// GUI y grows downward, so scrolling up raises Scroll and moves the rows lower on screen.
		if(GUI.Button(new Rect(Screen.width-200, 0, 200 , 100), "Scroll up")){
			Scroll=Scroll+100;
		}
		
		if(GUI.Button(new Rect(Screen.width-200, Screen.height-100, 200, 100), "Scroll down")){
			Scroll=Scroll-100;
		}
		
		
		
		// The four arrow rows only display text: their buttons do nothing, and CustomControls
		// reads these directions from the Horizontal and Vertical axes.
		if(GUI.Button(new Rect(0, 0+Scroll, 200, 100), "Up")){
		}
		GUI.Label(new Rect(200, 0+Scroll,400,400),"UpArrow/LeftStick\nnot adjustable");
		
		if(GUI.Button(new Rect(0, 100+Scroll, 200, 100), "Down")){
		}
		
		GUI.Label(new Rect(200, 100+Scroll,400,400),"DownArrow/LeftStick\nnot adjustable");
		
		if(GUI.Button(new Rect(0, 200+Scroll, 200, 100), "Left")){
		}
		
		GUI.Label(new Rect(200, 200+Scroll,400,400),"LeftArrow/LeftStick\nnot adjustable");
		
		if(GUI.Button(new Rect(0, 300+Scroll, 200, 100), "Right")){
		}
		
		GUI.Label(new Rect(200, 300+Scroll,400,400),"RightArrow/LeftStick\nnot adjustable");
		
		// Row n sits at 100*n + Scroll. With Scroll at 400, the Forward row (n=4) is drawn at y
		// 800.
		if(GUI.Button(new Rect(0, 400+Scroll, 200, 100), "Forward")){
			InputCode=5;
		}
		// The label shows the field directly, so it changes as soon as Update captures a key.
		GUI.Label(new Rect(200, 400+Scroll,400,400),Scancode5);
		
		if(GUI.Button(new Rect(0, 500+Scroll, 200, 100), "Backward")){
			InputCode=6;
		}
		GUI.Label(new Rect(200, 500+Scroll,400,400),Scancode6);
		
		if(GUI.Button(new Rect(0, 600+Scroll, 200, 100), "Rotate +X")){
			InputCode=7;
		}
		GUI.Label(new Rect(200, 600+Scroll,400,400),Scancode7);
		
		if(GUI.Button(new Rect(0, 700+Scroll, 200, 100), "Rotate -X")){
			InputCode=8;
		}
		GUI.Label(new Rect(200, 700+Scroll,400,400),Scancode8);
		
		if(GUI.Button(new Rect(0, 800+Scroll, 200, 100), "Rotate +Z")){
			InputCode=9;
		}
		GUI.Label(new Rect(200, 800+Scroll,400,400),Scancode9);
		
		if(GUI.Button(new Rect(0, 900+Scroll, 200, 100), "Rotate -Z")){
			InputCode=10;
		}
		GUI.Label(new Rect(200, 900+Scroll,400,400),Scancode10);
		
		if(GUI.Button(new Rect(0, 1000+Scroll, 200, 100), "RotateUp")){
			InputCode=11;
		}
		GUI.Label(new Rect(200, 1000+Scroll,400,400),Scancode11);
		
		if(GUI.Button(new Rect(0, 1100+Scroll, 200, 100), "RotateDown")){
			InputCode=12;
		}
		GUI.Label(new Rect(200, 1100+Scroll,400,400),Scancode12);
		
	}
	
	void Update (){
		
		// Input.inputString holds only the characters typed in the current frame, so it is read
		// every frame until one arrives. Several keys in one frame give a string of several
		// characters.
		switch( InputCode ){
		
		case 1:
			// Codes 1 to 4 fill only the fields and write no PlayerPrefs key.
			Scancode1=Input.inputString;
			if(Scancode1 != ""){
				InputCode=0;
			}
			break;
		
		case 2:
			Scancode2=Input.inputString;
			if(Scancode2 != ""){
				InputCode=0;
			}
			break;
		
		case 3:
			Scancode3=Input.inputString;
			if(Scancode3 != ""){
				InputCode=0;
			}
			break;
		
		case 4:
			Scancode4=Input.inputString;
			if(Scancode4 != ""){
				InputCode=0;
			}
			break;
		
		case 5:
			Scancode5=Input.inputString;
			if(Scancode5 != ""){
				PlayerPrefs.SetString("ForwardButton", Scancode5);
				InputCode=0;
			}
			break;
		
		case 6:
			Scancode6=Input.inputString;
			if(Scancode6 != ""){
				PlayerPrefs.SetString("BackwardButton", Scancode6);
				InputCode=0;
			}
			break;
		case 7:
			// Code 7 comes from the Rotate +X button and is saved under RotateRight, which
			// CustomControls applies as rotation about Vector3.right.
			Scancode7=Input.inputString;
			if(Scancode7 != ""){
				PlayerPrefs.SetString("RotateRight", Scancode7);
				InputCode=0;
			}
			break;
			
		case 8:
			Scancode8=Input.inputString;
			if(Scancode8 != ""){
				PlayerPrefs.SetString("RotateLeft", Scancode8);
				InputCode=0;
			}
			break;
		
		case 9:
			Scancode9=Input.inputString;
			if(Scancode9 != ""){
				PlayerPrefs.SetString("RotateForward", Scancode9);
				InputCode=0;
			}
			break;
			
		case 10:
			Scancode10=Input.inputString;
			if(Scancode10 != ""){
				PlayerPrefs.SetString("RotateBackward", Scancode10);
				InputCode=0;
			}
			break;
		
		case 11:
			Scancode11=Input.inputString;
			if(Scancode11 != ""){
				PlayerPrefs.SetString("RotateUp", Scancode11);
				InputCode=0;
			}
			break;
		
		case 12:
			Scancode12=Input.inputString;
			if(Scancode12 != ""){
				PlayerPrefs.SetString("RotateDown", Scancode12);
				InputCode=0;
			}
			break;
		}
	}
	
}

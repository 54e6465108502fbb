/*
 * Moves and rotates this object each frame from the arrow or stick axes and from the keys the
 * binding screen saved in PlayerPrefs. The axes translate in the local x–y plane at one unit per
 * second at full tilt. Saved keys translate forward or back at moveSpeed and rotate at
 * rotationSpeed degrees per second. Every step is scaled by Time.deltaTime, so speed does not
 * depend on frame rate.
 */
using UnityEngine;

public class CustomControls : MonoBehaviour {
	public float rotationSpeed = 10f; //Any controll for rotation will have this speed
	public float moveSpeed = 1f; //Any controll for movement will have this speed

	void Start() {

		}

	void Update () 
	{
		

		
		if (Input.GetAxis ("Horizontal") != 0) 
		{
			// Negating Vector3.left gives Vector3.right, so a positive Horizontal value moves
			// along local +x.
			transform.Translate(- Vector3.left * Input.GetAxis("Horizontal")* Time.deltaTime);
		}
		
		if (Input.GetAxis ("Vertical") != 0)
		{
			transform.Translate(Vector3.up * Input.GetAxis("Vertical")* Time.deltaTime);
		}

//FahrtrichtunsAenderung		
		if (Input.GetKey (PlayerPrefs.GetString("ForwardButton"))) //forward
		{
			transform.Translate(Vector3.forward * moveSpeed * Time.deltaTime);
			
		}
		
		if (Input.GetKey (PlayerPrefs.GetString("BackwardButton"))) //back
		{
			transform.Translate(Vector3.back * moveSpeed * Time.deltaTime);
		}
		 
		if (Input.GetKey (PlayerPrefs.GetString("RotateRight"))) //Rotate +x/Right
		{
			// With rotationSpeed at 10, holding this key for one second turns the object 10
			// degrees about its local x axis.
			transform.Rotate(Vector3.right * rotationSpeed * Time.deltaTime);
			
		}
		
		if (Input.GetKey (PlayerPrefs.GetString("RotateLeft"))) //Rotate -x/Left
		{
			transform.Rotate(Vector3.left * rotationSpeed * Time.deltaTime);
		}
		
		if (Input.GetKey (PlayerPrefs.GetString("RotateForward"))) //Rotate +z/Forward
		{
			transform.Rotate(Vector3.forward * rotationSpeed * Time.deltaTime);
		}
		
		if (Input.GetKey (PlayerPrefs.GetString("RotateBackward"))) //Rotate -z/Backward
		{
			transform.Rotate(Vector3.back * rotationSpeed * Time.deltaTime);
		}
		
		if (Input.GetKey (PlayerPrefs.GetString("RotateUp"))) //Rotate Up
		{
			transform.Rotate(Vector3.up * rotationSpeed * Time.deltaTime);
		}
		
		if (Input.GetKey (PlayerPrefs.GetString("RotateDown"))) //Rotate Down
		{
			transform.Rotate(Vector3.down * rotationSpeed * Time.deltaTime);
		}
	}
}

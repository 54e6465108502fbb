/*
 * Loads the Spaceshuttle_kb_control scene in any frame in which the space bar is held.
 */
using UnityEngine;

public class GetSpaceBar : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKey(KeyCode.Space)){
			Application.LoadLevel("Spaceshuttle_kb_control");
		}
	}
}

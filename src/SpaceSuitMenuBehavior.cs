using UnityEngine;

public class SpaceSuitMenuBehavior : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		transform.Rotate (-Vector3.left * 5 * Time.deltaTime);
		transform.Rotate (Vector3.forward * 5 * Time.deltaTime);
		transform.Rotate (Vector3.down * 5 * Time.deltaTime);
	
	}
}

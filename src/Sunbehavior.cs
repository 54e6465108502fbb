using UnityEngine;

public class Sunbehavior : MonoBehaviour {
	public float rotationspeed = 1;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(Vector3.up * rotationspeed*Time.deltaTime);

	}
}

/*
 * Spins the object each frame about its local up, left and forward axes at rotationSpeed degrees
 * per second.
 */
using UnityEngine;

public class cubecontrol : MonoBehaviour {

	public float rotationSpeed = 5;



	void Start () {
	
	}
	void Update () {

		transform.Rotate(Vector3.up * rotationSpeed * Time.deltaTime);
		transform.Rotate(Vector3.left * rotationSpeed * Time.deltaTime);
		transform.Rotate(Vector3.forward * rotationSpeed * Time.deltaTime);

	}
}

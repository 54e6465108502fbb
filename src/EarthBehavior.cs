/*
 * Spins this object about its local x axis in the negative direction, at RotationSpeed degrees per
 * second.
 */
using UnityEngine;

public class EarthBehavior : MonoBehaviour {
	public float RotationSpeed = 1;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		transform.Rotate( Vector3.left * RotationSpeed * Time.deltaTime);
	}
}

/*
 * Start and Update have empty bodies, so adding this component changes no behaviour.
 */
using UnityEngine;

public class DaldetixRigidbody : MonoBehaviour {
	// Use this for initialization
	void Start () 
		{
		
		}
	
	// Update is called once per frame
	void Update () {
		
	}
}

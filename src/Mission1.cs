/*
 * Sets bind when a collision reports at least one contact point.
 */
using UnityEngine;

public class Mission1 : MonoBehaviour {
	public GameObject Hands;
	public GameObject BatteryPack;
	private bool bind;
	void OnCollisionEnter (Collision collision) {
		
		foreach(ContactPoint contact in collision.contacts) {
		
			bind=true;
		}
	}
	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {
		if(bind=true){
		}
	}
}

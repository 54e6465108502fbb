/*
 * Sets bind when a collision reports at least one contact point. The Collision parameter named
 * Hands hides the field of the same name.
 */
using UnityEngine;

public class Mission1 : MonoBehaviour {
	public GameObject Hands;
	public GameObject BatteryPack;
	private bool bind;
	void OnCollisionEnter (Collision Hands) {
		
		foreach(ContactPoint contact in Hands.contacts) {
		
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

/*
 * Receives physics collision events on this object and loops over their contact points.
 */
using UnityEngine;

public class BatteriePack : MonoBehaviour {
	public GameObject HandCollision;
	public GameObject Myself;
	private bool bind;
	
	// Use this for initialization
	void Start () {
		
	}
	void OnCollisionEnter (Collision collision) {
		
		foreach(ContactPoint contact in collision.contacts) {
		
		}
	}

	// Update is called once per frame
	void Update () {

		
	}

}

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
	/// <summary>
	/// The Collision parameter named HandCollision hides the field of the same name inside this
	/// method.
	/// </summary>
	void OnCollisionEnter (Collision HandCollision) {
		
		foreach(ContactPoint contact in HandCollision.contacts) {
		
		}
	}

	// Update is called once per frame
	void Update () {

		
	}

}

/*
 * Moves the object with inertia using keyboard keys alone: O/U move down and up, Q/E roll, W/S go
 * forward and back, A/D strafe, J/L turn about the up axis and I/K about the right axis. Each held
 * key nudges the transform, plays trustSound and steps one of six stored speeds. The last block
 * applies those speeds every frame until a collision or opposing keys bring them back.
 */
using UnityEngine;

public class daldetixcontrols_kb : MonoBehaviour {
	
	public Rigidbody SpaceControl;
	
	public float upSpeed;
	public float forwardSpeed;
	public float strafeSpeed;
	public float rotationSpeed;
	public float turnLeftSpeed;
	public float turnUpSpeed;
	
	
	public AudioClip trustSound;
	
	public float moveSpeed = 10;
	public float turnSpeed = 50;
	public float nogravitySpeed = 0.1f;
	public float nogravityRotationSpeed = 0.5f;
	public float MaxPosSpeed = 20;
	public float MaxNegSpeed = -20;
	
	/// <summary>
	/// Clears all six speeds once per contact point; the repeated assignments leave the same zeros
	/// as a single pass.
	/// </summary>
	void OnCollisionEnter(Collision collision) { 
		foreach (ContactPoint contact in collision.contacts) {
			upSpeed=0;
			forwardSpeed = 0;
			strafeSpeed =0;
			rotationSpeed = 0;
			turnLeftSpeed =0;
			turnUpSpeed = 0;}
		
	}
	
	// Use this for initialization
	void Start (){
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// O lowers upSpeed only while it is at least MaxNegSpeed, so from -20 one more frame
		// leaves -21 and then stops.
		if (Input.GetKey (KeyCode.O)&& upSpeed >= MaxNegSpeed) {
			transform.Translate (-Vector3.up * moveSpeed * Time.deltaTime);
			audio.PlayOneShot (trustSound);
			upSpeed -= moveSpeed*nogravitySpeed;
		}
		if (Input.GetKey (KeyCode.U)&& upSpeed <= MaxPosSpeed) {
			
			transform.Translate (Vector3.up * moveSpeed * Time.deltaTime);
			audio.PlayOneShot (trustSound);
			upSpeed += moveSpeed*nogravitySpeed;
		}
		
		// Q and E roll about the local forward axis, each frame changing rotationSpeed by 50 * 0.5
		// = 25 degrees per second.
		if (Input.GetKey (KeyCode.Q)&& rotationSpeed >= MaxNegSpeed) {
			transform.Rotate (-Vector3.forward , turnSpeed *Time.deltaTime);
			audio.PlayOneShot (trustSound);
			rotationSpeed -= turnSpeed*nogravityRotationSpeed;
		}
		if (Input.GetKey (KeyCode.E)&& rotationSpeed <= MaxPosSpeed) {
			transform.Rotate (Vector3.forward , turnSpeed *Time.deltaTime);
			audio.PlayOneShot (trustSound);
			rotationSpeed += turnSpeed*nogravityRotationSpeed;
		}
		
		// W moves along positive local forward and raises forwardSpeed; S below mirrors it, so
		// holding both cancels the speed change.
		if (Input.GetKey (KeyCode.W)&& forwardSpeed <= MaxPosSpeed) {
			transform.Translate (Vector3.forward * moveSpeed * Time.deltaTime);
			audio.PlayOneShot (trustSound);
			forwardSpeed += moveSpeed*nogravitySpeed;
		}
		if (Input.GetKey (KeyCode.S )&& forwardSpeed >= MaxNegSpeed) {
			transform.Translate (-Vector3.forward * moveSpeed * Time.deltaTime);
			audio.PlayOneShot (trustSound);
			forwardSpeed -= moveSpeed*nogravitySpeed;
		}
		
		// A raises strafeSpeed, which the final block applies along Vector3.left, so a positive
		// strafeSpeed drifts left.
		if (Input.GetKey (KeyCode.A)&& strafeSpeed <= MaxPosSpeed) {
			transform.Translate (Vector3.left * moveSpeed *Time.deltaTime);
			audio.PlayOneShot (trustSound);
			strafeSpeed += moveSpeed*nogravitySpeed;
		}
		if (Input.GetKey (KeyCode.D)&& strafeSpeed >= MaxNegSpeed) {
			transform.Translate (-Vector3.left * moveSpeed * Time.deltaTime);
			audio.PlayOneShot (trustSound);
			strafeSpeed -= moveSpeed*nogravitySpeed;
		}
		
		if (Input.GetKey (KeyCode.J)&& turnUpSpeed >= MaxNegSpeed) {
			transform.Rotate (-Vector3.up , turnSpeed *Time.deltaTime);
			audio.PlayOneShot (trustSound);
			turnUpSpeed -= turnSpeed*nogravityRotationSpeed;
		}
		if (Input.GetKey (KeyCode.L)&& turnUpSpeed <= MaxPosSpeed) {
			transform.Rotate (Vector3.up , turnSpeed *Time.deltaTime);
			audio.PlayOneShot (trustSound);
			turnUpSpeed += turnSpeed*nogravityRotationSpeed;
		}
		
		if (Input.GetKey (KeyCode.I)&& turnLeftSpeed >= MaxNegSpeed) {
			transform.Rotate (-Vector3.right , turnSpeed *Time.deltaTime);
			audio.PlayOneShot (trustSound);
			turnLeftSpeed -= turnSpeed*nogravityRotationSpeed;
		}
		if (Input.GetKey (KeyCode.K)&& turnLeftSpeed <= MaxPosSpeed) {
			transform.Rotate (Vector3.right , turnSpeed *Time.deltaTime);
			audio.PlayOneShot (trustSound);
			turnLeftSpeed += turnSpeed*nogravityRotationSpeed;
		}
		
		// Applies the stored speeds every frame, scaled by deltaTime, so the object keeps moving
		// after all keys are released.
		transform.Translate (Vector3.up * upSpeed*Time.deltaTime);
		transform.Rotate (Vector3.forward, rotationSpeed*Time.deltaTime);
		transform.Translate (Vector3.forward * forwardSpeed*Time.deltaTime);
		transform.Translate (Vector3.left * strafeSpeed*Time.deltaTime);
		transform.Rotate (Vector3.up, turnUpSpeed*Time.deltaTime);
		transform.Rotate (Vector3.right, turnLeftSpeed*Time.deltaTime);
		
	}
}

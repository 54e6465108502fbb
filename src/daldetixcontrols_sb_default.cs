/*
 * Flies an object by keyboard, mouse buttons and input axes, using six per-axis speed
 * accumulators. Each frame, a held key moves the transform by a frame-scaled step, plays the
 * thrust clip, and shifts the matching accumulator while it is inside the MaxNegSpeed..MaxPosSpeed
 * window. Axis input adds to the turn and forward accumulators, which are then clamped. Finally
 * all six accumulators are applied as motion, so the motion continues after input stops until a
 * collision resets it.
 */
using UnityEngine;

public class daldetixcontrols_sb_default : MonoBehaviour
{
    public Rigidbody SpaceControl;
    public float upSpeed;
    public float forwardSpeed;
    public float strafeSpeed;
    public float rotationSpeed;
    public float turnLeftSpeed;
    public float turnUpSpeed;
    public AudioClip trustSound;	
    public float horizontalInput;
    public float verticalInput;
    public float zInput;		
    public float moveSpeed = 10.0f;	
    public float turnSpeed = 50.0f;
    public float nogravitySpeed = 0.1f;
    public float nogravityRotationSpeed = 0.5f;
    public  float MaxPosSpeed = 20f;
    public  float MaxNegSpeed = -20f;		
    
    /// <summary>
    /// The reset runs once per contact point, which gives the same result as one reset. A collision
    /// reported with no contact points leaves the speeds unchanged.
    /// </summary>
    void OnCollisionEnter (Collision collision)
    {
        foreach (ContactPoint contact in collision.contacts)
        {
            upSpeed = 0f;
            forwardSpeed = 0f;
            strafeSpeed = 0f;	
            rotationSpeed = 0f;	
            turnLeftSpeed = 0f;
            turnUpSpeed = 0f;
        }
    }

    void Start ()
    {
    }

    void Update ()
    {
        // Keyboard control
        if (Input.GetKey(KeyCode.X) && upSpeed >= MaxNegSpeed)
        {
            transform.Translate(-Vector3.up * moveSpeed * Time.deltaTime);
            audio.PlayOneShot(trustSound);
            upSpeed -= moveSpeed * nogravitySpeed;
        }

        if (Input.GetKey(KeyCode.Z) && upSpeed <= MaxPosSpeed)
        {
            transform.Translate(Vector3.up * moveSpeed * Time.deltaTime);
            audio.PlayOneShot(trustSound);
            upSpeed += moveSpeed * nogravitySpeed;
        }

        // Rotation steps are turnSpeed * nogravityRotationSpeed, which is 50 * 0.5 = 25 with the
        // defaults. One frame can therefore take rotationSpeed from 0 to 25, past MaxPosSpeed.
        if (Input.GetKey(KeyCode.Mouse0) && rotationSpeed <= MaxPosSpeed)
        {
            transform.Rotate(Vector3.forward,turnSpeed * Time.deltaTime);
            audio.PlayOneShot(trustSound);
            rotationSpeed += turnSpeed * nogravityRotationSpeed;
        }

        if (Input.GetKey(KeyCode.Mouse1) && rotationSpeed >= MaxNegSpeed)
        {
            transform.Rotate(-Vector3.forward,turnSpeed * Time.deltaTime);
            audio.PlayOneShot(trustSound);
            rotationSpeed -= turnSpeed * nogravityRotationSpeed;
        }

        if (Input.GetKey(KeyCode.UpArrow) && forwardSpeed <= MaxPosSpeed)
        {
            transform.Translate(Vector3.forward * moveSpeed * Time.deltaTime);
            audio.PlayOneShot(trustSound);
            forwardSpeed += moveSpeed * nogravitySpeed;
        }

        if (Input.GetKey(KeyCode.DownArrow) && forwardSpeed >= MaxNegSpeed)
        {
            transform.Translate(-Vector3.forward * moveSpeed * Time.deltaTime);
            audio.PlayOneShot(trustSound);
            forwardSpeed -= moveSpeed * nogravitySpeed;
        }

        if (Input.GetKey(KeyCode.LeftArrow) && strafeSpeed <= MaxPosSpeed)
        {
            transform.Translate(Vector3.left * moveSpeed * Time.deltaTime);
            audio.PlayOneShot(trustSound);
            strafeSpeed += moveSpeed * nogravitySpeed;
        }

        if (Input.GetKey(KeyCode.RightArrow) && strafeSpeed >= MaxNegSpeed)
        {
            transform.Translate(-Vector3.left * moveSpeed * Time.deltaTime);
            audio.PlayOneShot(trustSound);
            strafeSpeed -= moveSpeed * nogravitySpeed;
        }

        if (Input.GetKey(KeyCode.M) && turnUpSpeed >= MaxNegSpeed)
        {
            transform.Rotate(-Vector3.up,turnSpeed * Time.deltaTime);
            audio.PlayOneShot(trustSound);
            turnUpSpeed -= turnSpeed * nogravityRotationSpeed;
        }

        if (Input.GetKey(KeyCode.K) && turnUpSpeed <= MaxPosSpeed)
        {
            transform.Rotate(Vector3.up,turnSpeed * Time.deltaTime);
            audio.PlayOneShot(trustSound);
            turnUpSpeed += turnSpeed * nogravityRotationSpeed;
        }

        if (Input.GetKey(KeyCode.I) && turnLeftSpeed >= MaxNegSpeed)
        {
            transform.Rotate(-Vector3.right,turnSpeed * Time.deltaTime);
            audio.PlayOneShot(trustSound);
            turnLeftSpeed -= turnSpeed * nogravityRotationSpeed;
        }

        if (Input.GetKey(KeyCode.J) && turnLeftSpeed <= MaxPosSpeed)
        {
            transform.Rotate(Vector3.right,turnSpeed * Time.deltaTime);
            audio.PlayOneShot(trustSound);
            turnLeftSpeed += turnSpeed * nogravityRotationSpeed;
        }

		// The axis value is added to the accumulator as is, without scaling by turnSpeed.
		if (Input.GetAxis ("Horizontal") != 0f)
		{
			horizontalInput = Input.GetAxis ("Horizontal");

			if (turnUpSpeed <= MaxPosSpeed && turnUpSpeed >= MaxNegSpeed)
			{
				transform.Rotate (Vector3.up, Input.GetAxis ("Horizontal") * Time.deltaTime);
				audio.PlayOneShot (trustSound);
				turnUpSpeed += Input.GetAxis ("Horizontal");			
			}		
		}		
		// The clamp keeps the value just inside ±20, so the range check above still passes next
		// frame. These literals ignore MaxPosSpeed and MaxNegSpeed. Only turnUpSpeed,
		// turnLeftSpeed and forwardSpeed are clamped this way.
		if (turnUpSpeed <= -20f)
		{
			turnUpSpeed = -19.99f;
		}
		if (turnUpSpeed >= 20f)
		{
			turnUpSpeed = 19.99f;		
		}
		if (Input.GetAxis ("Vertical") != 0f)
		{
			verticalInput = Input.GetAxis ("Vertical");

			if (turnLeftSpeed <= MaxPosSpeed && turnLeftSpeed >= MaxNegSpeed)
			{
				transform.Rotate (Vector3.right, Input.GetAxis ("Vertical") * Time.deltaTime);
				audio.PlayOneShot (trustSound);
				turnLeftSpeed += Input.GetAxis ("Vertical");			
			}
		}	
		if (turnLeftSpeed <= -20f)
		{
			turnLeftSpeed = -19.99f;
		}
		if (turnLeftSpeed >= 20f)
		{
			turnLeftSpeed = 19.99f;		
		}
		// Forward input moves the object only through forwardSpeed, with no immediate translate.
		if (Input.GetAxis ("Forward") != 0f)
		{
			zInput = Input.GetAxis ("Forward");		
			if ( forwardSpeed <= MaxPosSpeed && forwardSpeed >= MaxNegSpeed)
			{
				audio.PlayOneShot (trustSound);
				forwardSpeed += Input.GetAxis ("Forward");			
			}
		}	
		if (forwardSpeed <= -20f)
		{
			forwardSpeed = -19.99f;
		}
		if (forwardSpeed >= 20f)
		{
			forwardSpeed = 19.99f;		
		}
        // Each step works in local space after the ones before it. The forward and strafe moves
        // therefore follow the roll that rotationSpeed has already applied this frame.
        transform.Translate(Vector3.up * upSpeed * Time.deltaTime);
        transform.Rotate(Vector3.forward,rotationSpeed * Time.deltaTime);
        transform.Translate(Vector3.forward * forwardSpeed * Time.deltaTime);
        transform.Translate(Vector3.left * strafeSpeed * Time.deltaTime);
        transform.Rotate(Vector3.up,turnUpSpeed * Time.deltaTime);
        transform.Rotate(Vector3.right,turnLeftSpeed * Time.deltaTime);	
    }	
}

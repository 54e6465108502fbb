/*
 * Starts a bottom banner through AirScript on the first OnGUI call, then clears InitAirpush so
 * this instance never calls it again.
 */
using UnityEngine;

public class CallAirpush : MonoBehaviour {
	
	private System.IntPtr JavaClass;
	
	
	private int BtnMyAppWall;
	private int BtnMyIcon;
	private int BtnBannerAd;
	private System.IntPtr obj_Activity;
	public bool InitAirpush=true;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		

	}
	void OnGUI ()
	{
		if(InitAirpush==true)
		{

			AirScript.startAirBannerAdBottom();
		
			InitAirpush=false;
		}
	}

}

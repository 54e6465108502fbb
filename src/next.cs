/*
 * Draws a NEXT button on every GUI pass; clicking it does nothing.
 */
using UnityEngine;

public class next : MonoBehaviour 
{
	void OnGUI()
	{
		if (GUI .Button(new Rect (50, 50,200,100), "NEXT"))
		{
		}
	}
}

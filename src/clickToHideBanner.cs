/*
 * Hides the AdmobVNTIS banner on click. The banner is found by object name in Start.
 */
using UnityEngine;

public class clickToHideBanner : MonoBehaviour
{
	private AdmobVNTIS banner ;
	// Use this for initialization
	void Start ()
	{
		banner = (AdmobVNTIS)GameObject.Find ("AdmobVNTISObject").GetComponent ("AdmobVNTIS");
	}
	
	void OnMouseDown ()
	{
		banner.hideBanner ();
	}
}

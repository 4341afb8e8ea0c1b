using UnityEngine;

public class clickToHideBanner : MonoBehaviour
{
	private AdmobVNTIS x ;
	// Use this for initialization
	void Start ()
	{
		// Start throws if no object named AdmobVNTISObject exists in the scene.
		x = (AdmobVNTIS)GameObject.Find ("AdmobVNTISObject").GetComponent ("AdmobVNTIS");
	}
	
	void OnMouseDown ()
	{
		x.hideBanner ();
	}
}

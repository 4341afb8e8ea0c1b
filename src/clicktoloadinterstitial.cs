using UnityEngine;

public class clicktoloadinterstitial : MonoBehaviour
{
	private AdmobVNTIS_Interstitial x;

	// Use this for initialization
	void Start ()
	{
		// Start throws if no AdmobVNTISInterstitialObject exists in the scene.
		x = (AdmobVNTIS_Interstitial)GameObject.Find ("AdmobVNTISInterstitialObject").GetComponent ("AdmobVNTIS_Interstitial");
	}
	
	void OnMouseDown(){
		x.showInterstitialImmediately ();
	}

}

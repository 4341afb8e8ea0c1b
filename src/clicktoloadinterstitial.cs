/*
 * Shows the AdmobVNTIS interstitial immediately on click, using the component found on
 * AdmobVNTISInterstitialObject in Start.
 */
using UnityEngine;

public class clicktoloadinterstitial : MonoBehaviour
{
	private AdmobVNTIS_Interstitial interstitial;

	// Use this for initialization
	void Start ()
	{
		interstitial = (AdmobVNTIS_Interstitial)GameObject.Find ("AdmobVNTISInterstitialObject").GetComponent ("AdmobVNTIS_Interstitial");
	}
	
	void OnMouseDown(){
		interstitial.showInterstitialImmediately ();
	}

}

/*
 * Shows the banner on click and writes 30% of the screen size to this GUIText, so 1920x1080 shows
 * "576 324".
 */
using UnityEngine;

public class clickToShowBanner : MonoBehaviour {
	private AdmobVNTIS banner ;
	// Use this for initialization
	void Start () {
		banner = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown(){
		banner.showBanner();
		GetComponent<GUIText>().text = 
			(0.3*Screen.width) + " " +
			(0.3*Screen.height)
				;
	}

}

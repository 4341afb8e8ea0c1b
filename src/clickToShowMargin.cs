using UnityEngine;

public class clickToShowMargin : MonoBehaviour {
	private AdmobVNTIS x ;
	// Use this for initialization
	void Start () {
		x = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	/// <summary>
	/// OnMouseDown only fires when this object has a collider.
	/// </summary>
	void OnMouseDown(){
		x.setMargins(0.3f, 0.3f);
	}
}

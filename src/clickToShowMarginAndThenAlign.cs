using UnityEngine;

public class clickToShowMarginAndThenAlign : MonoBehaviour {
	private AdmobVNTIS x ;
	// Use this for initialization
	void Start () {
		x = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown(){
		x.setMargins(0.1f, 0f);
		// The count 1 matches the one-element rules array.
		x.setRules(new AdmobVNTIS.Rules[]{AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM},1);
	}
}

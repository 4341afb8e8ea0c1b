using UnityEngine;

public class clickToShowRules : MonoBehaviour {
	private AdmobVNTIS x ;
	// Use this for initialization
	void Start () {
		x = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown(){
		// The trailing 2 must equal the number of rules in the array.
		x.setRules(new AdmobVNTIS.Rules[]
		           {
			AdmobVNTIS.Rules.ALIGN_PARENT_LEFT,
			AdmobVNTIS.Rules.CENTER_VERTICAL},2);
	}

}

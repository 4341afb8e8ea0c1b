/*
 * On click, aligns the banner left and centres it vertically. The count 2 matches the two rules
 * passed.
 */
using UnityEngine;

public class clickToShowRules : MonoBehaviour {
	private AdmobVNTIS banner ;
	// Use this for initialization
	void Start () {
		banner = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown(){
		banner.setRules(new AdmobVNTIS.Rules[]
		           {
			AdmobVNTIS.Rules.ALIGN_PARENT_LEFT,
			AdmobVNTIS.Rules.CENTER_VERTICAL},2);
	}

}

/*
 * On click, sets the banner margins to 0.1 and 0, then aligns the banner to its parent's bottom.
 */
using UnityEngine;

public class clickToShowMarginAndThenAlign : MonoBehaviour {
	private AdmobVNTIS banner ;
	// Use this for initialization
	void Start () {
		banner = (AdmobVNTIS) GameObject.Find("AdmobVNTISObject").GetComponent("AdmobVNTIS");
	}
	
	void OnMouseDown(){
		banner.setMargins(0.1f, 0f);
		// The count argument 1 matches the single rule in the array.
		banner.setRules(new AdmobVNTIS.Rules[]{AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM},1);
	}
}

// Stand-in for the banner ad plugin: shows no ads, keeps what it was told and prints each call.
using UnityEngine;

public class AdmobVNTIS : MonoBehaviour
{
	public enum Rules
	{
		ALIGN_PARENT_BOTTOM,
		ALIGN_PARENT_LEFT,
		CENTER_VERTICAL
	}

	public bool bannerShown;
	public float marginX;
	public float marginY;
	public Rules[] rules;

	public void showBanner()
	{
		bannerShown = true;
		print("banner shown");
	}

	public void hideBanner()
	{
		bannerShown = false;
		print("banner hidden");
	}

	public void setMargins(float x, float y)
	{
		marginX = x;
		marginY = y;
		print("banner margins " + x + " " + y);
	}

	public void setRules(Rules[] newRules, int count)
	{
		rules = newRules;
		print("banner rules " + string.Join(" ", newRules) + " (" + count + ")");
	}
}

// Stand-in for the full-screen ad plugin: shows no ads, counts the ones asked for and prints.
using UnityEngine;

public class AdmobVNTIS_Interstitial : MonoBehaviour
{
	public int shown;

	public void showInterstitialImmediately()
	{
		shown++;
		print("interstitial ad " + shown);
	}
}

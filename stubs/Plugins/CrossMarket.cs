// Stand-in for the cross-promotion ad: shows no ads, keeps whether its ad is up and prints.
using UnityEngine;

public class CrossMarket : MonoBehaviour
{
	public bool adShown;

	static CrossMarket instance;

	public static CrossMarket Instance
	{
		get { return instance; }
	}

	void Awake()
	{
		instance = this;
	}

	public static void Hide()
	{
		instance.adShown = false;
		print("cross-promotion ad hidden");
	}

	public void ShowAd()
	{
		adShown = true;
		print("cross-promotion ad shown");
	}
}

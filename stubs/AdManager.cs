// Stands in for the ad SDK's manager: no ad network is called; showing an interstitial only logs.
using UnityEngine;

public static class AdManager
{
	public static void ShowMopub()
	{
		Debug.Log("AdManager.ShowMopub: no ad is shown here");
	}
}

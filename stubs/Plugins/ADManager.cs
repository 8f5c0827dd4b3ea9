// Stand-in for the ad service, which is not rebuilt: no network. It holds the interstitial flag,
// keeps which native banner shows, and logs each interstitial request.
using UnityEngine;

public static class ADManager
{
	public static bool showInterstitial;
	/// <summary>The name of the native banner that shows, or null when none does.</summary>
	public static string banner;

	public static void ShowNativeBanner_Large(int width, int height, int position, string name)
	{
		banner = name;
	}

	public static void HideNativeBanner(string name)
	{
		if (banner == name) banner = null;
	}

	public static void Paused() => Debug.Log("interstitial requested: Paused");
	public static void Failed() => Debug.Log("interstitial requested: Failed");
	public static void Cleared() => Debug.Log("interstitial requested: Cleared");
}

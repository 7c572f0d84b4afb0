// Stand-in for the AdMob plug-in's admob script: it shows no ad, says which one it stands in for, and counts them.
using UnityEngine;

public class admob : MonoBehaviour {
	public static int bannersAsked;
	public static int fullAdsAsked;

	public void ShowBanner () {
		bannersAsked++;
		System.Console.WriteLine ("admob stand-in: banner ad (not shown), " + bannersAsked + " asked");
	}

	public void ShowFullAds () {
		fullAdsAsked++;
		System.Console.WriteLine ("admob stand-in: full-screen ad (not shown), " + fullAdsAsked + " asked");
	}
}

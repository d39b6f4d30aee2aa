/*
 * Static calls that pass fixed Appodeal ad types to show or hide, so a script can ask for an ad
 * without holding an AdsScript instance or a scene object.
 */
using UnityEngine;
using AppodealAds.Unity.Api;

// Ads through Appodeal: 16 the top banner, 1 an interstitial, 130 a video.
public class AdsScript : MonoBehaviour
{
	public static void ShowTopLeftBanner()
	{
		Appodeal.show(16);
	}
	public static void RemoveTopLeftBanner()
	{
		Appodeal.hide(16);
	}
	public static void RemoveTopRightBanner()
	{
		Appodeal.hide(16);
	}
	public static void ShowAdOnLevelCompleteOrPause()
	{
		Appodeal.show(1);
	}
	public static void ShowBackint()
	{
		Appodeal.show(1);
	}
	public static void onlystartapp()
	{
		Appodeal.show(1);
	}
	public static void unitywithstartapp()
	{
		Appodeal.show(131);
	}
}

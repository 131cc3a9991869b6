// Stand-in for the AdMob ads plug-in: it shows no ad; it keeps whether the banner is shown and an
// interstitial is loaded, and logs each call.
using UnityEngine;

public class AdMobPlugin : MonoBehaviour
{
	public enum AdSize { SmartBanner }

	public bool bannerShown;
	public bool interstitialLoaded;

	public void CreateBanner(string adUnitId, AdSize adSize, bool isTopPosition, string interstitialId, bool isInterstitialAutoShown)
	{
		print("AdMob: CreateBanner " + adUnitId + " " + adSize + (isTopPosition ? " top" : " bottom") + ", interstitial " + interstitialId + (isInterstitialAutoShown ? " shown by itself" : ""));
	}

	public void RequestAd() { print("AdMob: RequestAd"); }

	public void RequestInterstitial()
	{
		interstitialLoaded = true;
		print("AdMob: RequestInterstitial");
	}

	public void ShowBanner()
	{
		bannerShown = true;
		print("AdMob: ShowBanner");
	}

	public void HideBanner()
	{
		bannerShown = false;
		print("AdMob: HideBanner");
	}

	// An interstitial is shown once for each request.
	public void ShowInterstitial()
	{
		print(interstitialLoaded ? "AdMob: ShowInterstitial" : "AdMob: ShowInterstitial, none loaded");
		interstitialLoaded = false;
	}
}

/*
 * Drives an AdMob banner and interstitial from flags that other scripts set. Start creates the
 * banner, requests both ads and hides the banner. During gameplay, Update serves the one-shot
 * request flags, shows the banner once and hides it fifteen seconds later, and follows
 * PauseScript's pause state. Outside gameplay, it shows the banner once for the main menu and
 * hides it when main_menu is cleared.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(AdMobPlugin))]
public class BannerAd : MonoBehaviour
{
	const string
		AD_UNIT_ID = "ca-app-pub-0000000000000000/0000000000",INTERSTITIAL_ID = "ca-app-pub-0000000000000000/1111111111";

	AdMobPlugin admob;
	
	public bool game_play = false;
	public bool main_menu = false;

	/// <summary>
	/// one_time records that the banner was shown for the current mode; two_time records that a
	/// pause showed it.
	/// </summary>
	public bool one_time = false;
	public bool two_time = false;

	public bool ad_should_hide = false;
	public bool ad_should_show = false;
	public bool intad_shouls_show = false;
	
	
	static BannerAd myInstance;
	public static BannerAd Instance
	{
		get
		{
			if (myInstance == null)
			{
				myInstance = FindObjectOfType(typeof(BannerAd)) as BannerAd;
			}
			return myInstance;
		}
	}

	void Start ()
	{

		admob = GetComponent<AdMobPlugin> ();
		admob.CreateBanner (AD_UNIT_ID, AdMobPlugin.AdSize.SmartBanner, false, INTERSTITIAL_ID, false); // don't show interstitial ads automatically
		admob.RequestInterstitial (); // interstitial ads need to be requested before showing
		admob.RequestAd ();
		admob.HideBanner ();
		print ("Ad & Int Requested & Hidden");
	}

	void Update ()
	{
		if (game_play)
		{
			// Each request flag is cleared before the ad call, so one request gives one call.
			if(ChickenManager_Lvl2.Instance.showinterstitial){
				ChickenManager_Lvl2.Instance.showinterstitial = false;
				admob.ShowInterstitial();
				print ("7 deads Interstitial Banner");
			}
			
			if(ad_should_hide){
				ad_should_hide = false;
				admob.HideBanner();
			}
			
			if(ad_should_show){
				ad_should_show = false;
				admob.ShowBanner();
			}
			

			if(intad_shouls_show){
				intad_shouls_show = false;
				admob.ShowInterstitial();
				print ("Gameplay Interstitial Banner");
			}
			
			
			
			if(!one_time){
				one_time = true;
				admob.ShowBanner();
				print ("Gameplay Banner Shown");
				StartCoroutine(ShowAds15Sec());
			}
			// Unpausing hides the banner only if the pause showed it.
			if(!PauseScript.Instance.paused && two_time){
				two_time = false;
				admob.HideBanner();
				print ("Banner Hidden by pause");
			}
			if(PauseScript.Instance.paused && !two_time){
				two_time = true;
				admob.ShowBanner();
				print ("Banner Shown by pause");
			}
		}
			
		if(!game_play)
		{	if(ad_should_hide){
				admob.HideBanner();
				print ("BannerShouldntBeHere");
			}
			if (main_menu)
			{	if(!one_time){
					one_time = true;
					admob.ShowBanner();
					print ("Banner Shown");
				}
			}
			else if (!main_menu && one_time)
			{
				one_time = false;
				admob.HideBanner();
				print ("Banner Hidden");
			}

		}
		


	}
	IEnumerator ShowAds15Sec()
	{
			// one_time stays true after this, so the gameplay branch does not show the banner
			// again.
			yield return new WaitForSeconds(15);
		admob.HideBanner();
		print ("Banner Hidden by 15 secs");

	}
}

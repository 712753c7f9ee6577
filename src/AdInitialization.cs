/*
 * Runs ad setup when the scene loads and moves on to the next scene six seconds later. Awake
 * clears SplAdmob, schedules ShowNextLevel and, only while the ADSUNLOCK preference is 0, starts
 * the ad SDKs, requests an interstitial and shows banners. Update polls until an interstitial is
 * ready, then shows it and sets SplAdmob so it is shown only once.
 */
using UnityEngine;
using Heyzap;
using StartApp;
using admob;
using UnityEngine.Advertisements;

public class AdInitialization : MonoBehaviour
{
	/// <summary>
	/// Static, so it is shared by every instance; once true, Update stops polling.
	/// </summary>
	public static bool SplAdmob = false;

	void Awake ()
	{
		admob.Admob.Instance ().removeNativeBanner ("Native2");
		Time.timeScale = 1;


		SplAdmob = false;
		Invoke ("ShowNextLevel", 6);

		if (PlayerPrefs.GetInt ("ADSUNLOCK") == 0) {
			Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID","YOUR_ADMOB_INTERSTITIAL_ID");
			Admob.Instance().loadInterstitial();
			Admob.Instance().showBannerRelative(AdSize.custom,AdPosition.MIDDLE_CENTER,0,"defaultBanner");
			Admob.Instance().showNativeBannerRelative(new AdSize(280,225), AdPosition.BOTTOM_LEFT, 0,"YOUR_ADMOB_NATIVE_ID","Native2");
			Admob.Instance().showNativeBannerRelative(new AdSize(525,250),AdPosition.MIDDLE_CENTER,0,"YOUR_ADMOB_NATIVE_ID","Native3");

			Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
			HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
			HZInterstitialAd.Fetch();
			StartAppWrapper.init();
			StartAppWrapper.loadAd();
		}


	}

	// Update is called once per frame
	void Update () {
		if (!SplAdmob) {
			if (Admob.Instance ().isInterstitialReady ()) {
				Admob.Instance ().showInterstitial ();
				SplAdmob = true;

			} else {
				// The interstitial is not ready yet, so request it again; this repeats each frame
				// until one loads.
				admob.Admob.Instance ().loadInterstitial ();
			}
		}
	}

	void ShowNextLevel()
	{
		
			Application.LoadLevel (Application.loadedLevel + 1);
		admob.Admob.Instance().removeBanner("defaultBanner");
	}


	void ShowInterstitial()
	{
	if (Admob.Instance ().isInterstitialReady ()) 
	{
		Admob.Instance().showInterstitial();
		Admob.Instance().loadInterstitial();
		SplAdmob = true;
	}


	}
}

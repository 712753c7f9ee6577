using UnityEngine;

public class pause : MonoBehaviour {
	public GameObject pauseScreen;
	public static GameObject plyr;
	public static bool istru;
	public GameObject rcc;
	
	// Use this for initialization
	void Start () {
		// No ad once ADSUNLOCK is set, as in AdInitialization.
		if (PlayerPrefs.GetInt ("ADSUNLOCK") == 0) {
			admob.Admob.Instance().showBannerRelative(admob.AdSize.SmartBanner, admob.AdPosition.TOP_CENTER, 0 , "defaultBanner");
		}
		istru = false;
		pauseScreen.SetActive(false);
		plyr =GameObject.FindGameObjectWithTag("Player");
		
		
	}
	// Update is called once per frame
	void Update () {
		// While paused, the Player is looked up again and frozen every frame.
		if(istru){
			plyr =GameObject.FindGameObjectWithTag("Player");
			plyr.GetComponent<Rigidbody>().isKinematic = true;
		}
	}
	/// <summary>
	/// Sets the static pause flags before showing the pause screen and, unless ADSUNLOCK is set, a
	/// single interstitial.
	/// </summary>
	public void PauseButton(){

		istru = true;

		timesss.istru = false;

		rcc.SetActive(false);


		pauseScreen.SetActive(true);
		// No ad once ADSUNLOCK is set, as in AdInitialization.
		if (PlayerPrefs.GetInt ("ADSUNLOCK") == 0) {
			admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 225), admob.AdPosition.BOTTOM_LEFT, 0 , "YOUR_ADMOB_NATIVE_AD_UNIT_ID_1","Native2");
		
			if(UnityEngine.Advertisements.Advertisement.IsReady()) {
			
			
				UnityEngine.Advertisements.Advertisement.Show();
			
			
			}else if(Heyzap.HZInterstitialAd.IsAvailable()){
				Heyzap.HZInterstitialAd.fetch();
				Heyzap.HZInterstitialAd.show();
			
			}else  if(admob.Admob.Instance().isInterstitialReady()){
				admob.Admob.Instance().showInterstitial();
				admob.Admob.Instance().loadInterstitial();
			}
			else{
			
				StartApp.StartAppWrapper.loadAd();
				StartApp.StartAppWrapper.showAd();
			}
		}

		rcc.SetActive(false);
	
	
	}
	
}

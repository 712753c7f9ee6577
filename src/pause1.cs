/*
 * Starts the level unpaused with the player's physics enabled. Nine seconds later it shows or
 * hides the object tagged rpm according to levelselection.counter. PauseButton sets the static
 * pause flag, clears timesss.istru, hides rcc, shows the pause screen and runs one ad round unless
 * ADSUNLOCK is nonzero.
 */
using UnityEngine;

public class pause1 : MonoBehaviour {
	public GameObject pauseScreen;
	public static GameObject plyr;
	public static bool istru;
	public GameObject rcc, rccofflights;
	
	// Use this for initialization
	void Start () {

		istru = false;
		pauseScreen.SetActive(false);
		plyr =GameObject.FindGameObjectWithTag("Player");
		plyr.GetComponent<Rigidbody>().isKinematic = false;
		rccofflights=GameObject.FindGameObjectWithTag("rpm");
		// Invoke looks up raiinn by name and calls it once after nine seconds, so renaming the
		// method stops the call.
		Invoke ("raiinn", 9f);


	}
	// Update is called once per frame
	void Update () {
		// FindGameObjectWithTag only returns active objects, so once raiinn hides the rpm object,
		// this lookup sets the field to null.
		rccofflights=GameObject.FindGameObjectWithTag("rpm");

		if(istru){

		}
	}
	public void PauseButton(){
		
		istru = true;
		
		timesss.istru = false;
		
		rcc.SetActive(false);
		
		
		pauseScreen.SetActive(true);
		// No ad once ADSUNLOCK is set, as in AdInitialization.
		if (PlayerPrefs.GetInt ("ADSUNLOCK") == 0) {
			admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280, 225), admob.AdPosition.BOTTOM_LEFT, 0 , "YOUR_ADMOB_NATIVE_AD_UNIT_ID_2","Native2");
		
			// The first ready provider wins: Unity Ads, then Heyzap, then AdMob, with StartApp as
			// the fallback.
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
	/// <summary>
	/// Counters 3, 5 and 10 show the rpm object, while 1, 2, 4, 6, 7 and 8 hide it. A counter of 9
	/// or any other value leaves it unchanged. Case 1 uses the reference already held in the field
	/// instead of a new lookup.
	/// </summary>
	void raiinn(){
		
		if(levelselection.counter == 1){
			
			rccofflights.SetActive(false);
		}
		
		if(levelselection.counter == 2){
			rccofflights=GameObject.FindGameObjectWithTag("rpm");
			rccofflights.SetActive(false);
			
		}
		if(levelselection.counter == 3){
			rccofflights=GameObject.FindGameObjectWithTag("rpm");
			rccofflights.SetActive(true);
			
		}
		if(levelselection.counter == 4){
			rccofflights=GameObject.FindGameObjectWithTag("rpm");
			rccofflights.SetActive(false);
			
		}
		if(levelselection.counter == 5){
			rccofflights=GameObject.FindGameObjectWithTag("rpm");
			rccofflights.SetActive(true);
			
		}
		if(levelselection.counter == 6){
			rccofflights=GameObject.FindGameObjectWithTag("rpm");
			rccofflights.SetActive(false);
			
		}
		if(levelselection.counter == 7){
			rccofflights=GameObject.FindGameObjectWithTag("rpm");
			rccofflights.SetActive(false);
			
		}
		
		if(levelselection.counter == 8){
			rccofflights=GameObject.FindGameObjectWithTag("rpm");
			rccofflights.SetActive(false);
			
		}
		if(levelselection.counter == 9){
			
			
		}
		
		if(levelselection.counter == 10){
			rccofflights=GameObject.FindGameObjectWithTag("rpm");
			rccofflights.SetActive(true);
			
		}
		
	}
}

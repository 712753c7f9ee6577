/*
 * Ends a level when the player enters this trigger. It freezes the player's rigidbody, shows the
 * camera-rotation object and the success text, and hides rcc. Update then counts four seconds,
 * hides the text, runs one ad round unless ADSUNLOCK is nonzero, and activates success. The ads
 * flag keeps the ad block to a single run. Timer is never reset, so after four seconds camrotate
 * is hidden and success is shown every frame.
 */
using UnityEngine;

public class park : MonoBehaviour {
	public GameObject success;
	public GameObject succestext;
	public GameObject rcc;
	public bool istru;
	public float timer;
	public bool ads;
	public GameObject plyr;
	public static GameObject cam;
	public static GameObject snd;
	public GameObject camrotate;


    // Use this for initialization
    void Start () {
		ads = false;
	
		// Start needs an active object tagged descam; it stays hidden until the trigger fires.
		camrotate = GameObject.FindGameObjectWithTag("descam");
		camrotate.SetActive(false);
		plyr =GameObject.FindGameObjectWithTag("Player");
		succestext.SetActive(false);
		istru = false;

		cam =GameObject.FindGameObjectWithTag("MainCamera");
		snd=GameObject.FindGameObjectWithTag("sound");
	}
	
	// Update is called once per frame
	void Update () {
		if(istru){
			timer+=Time.deltaTime;
			if(timer>=4){
				succestext.SetActive(false);
				if(!ads) {

					// No ad once ADSUNLOCK is set, as in AdInitialization.
					if (PlayerPrefs.GetInt ("ADSUNLOCK") == 0) {
						admob.Admob.Instance().showBannerRelative(admob.AdSize.leftbaner, admob.AdPosition.BOTTOM_LEFT, 0 , "defaultBanner");
						// Only the first available provider shows an interstitial, in this order:
						// Unity Ads, then Heyzap, then AdMob, with StartApp as the fallback.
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
						admob.Admob.Instance().removeBanner("defaultBanner");
					}
					
					
				
					
					
					ads=true;
					
					
				}
				
				camrotate.SetActive(false);
				success.SetActive(true);
			}
			
		}
	}
	void OnTriggerEnter(Collider other){
		if(other.gameObject.tag=="Player"){
			plyr =GameObject.FindGameObjectWithTag("Player");
			// A kinematic rigidbody stops physics from moving the player while the success
			// sequence runs.
			plyr.GetComponent<Rigidbody>().isKinematic = true;
			camrotate.SetActive(true);
			succestext.SetActive(true);
			rcc.SetActive(false);
			istru = true;
			admob.Admob.Instance().removeBanner("defaultBanner");
		
		}

	}
}

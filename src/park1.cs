/*
 * Runs the same four-second success sequence as park, but starts it on a collision with an object
 * tagged TarrainFinish, which is destroyed. Instead of freezing the player, it hides helicanvas.
 * After four seconds it runs one ad round unless ADSUNLOCK is nonzero, then keeps success active
 * every frame.
 */
using UnityEngine;

public class park1 : MonoBehaviour {
	public GameObject success;
	public GameObject succestext;

	public bool istru;
	public float timer;
	public bool ads;

	
	
	public static GameObject cam;
	public static GameObject snd;
	public GameObject helicanvas;
	
	
	// Use this for initialization
	void Start () {
		ads = false;

		succestext.SetActive(false);
		istru = false;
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
						// Shows a 280 by 225 native banner at the bottom left; nothing in this
						// class removes it.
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
				
					
			
					
					ads=true;
				}
				success.SetActive(true);
			}
			
		}
	}
	void OnCollisionEnter(Collision other){
		if(other.gameObject.tag=="TarrainFinish"){
			
			// Destroying the finish object means later collisions cannot match the tag again.
			Destroy(other.gameObject);
			succestext.SetActive(true);
			helicanvas.SetActive(false);
			istru = true;
			
		}
		
	}
}

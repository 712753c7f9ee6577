/*
 * Ends the level when an object tagged Player enters this trigger: it hides rcc, shows the crash
 * screen and raises the static istrue. One second later Update hides the crash screen and, once
 * behind the ads flag, schedules the game-over screen and runs the ad calls, then turns off the
 * main camera and enables the AudioListener on the sound object.
 */
using UnityEngine;

public class waterfinish : MonoBehaviour {
    public GameObject gameover;
    public GameObject crashed;
    public GameObject rcc;
    /// <summary>
    /// Static, so it is shared by every instance and visible to other scripts; Start clears it.
    /// </summary>
    public static bool istrue;
    public float timer;
    private bool hasPlayed;
    public bool ads;
    public static GameObject cam, snd;
    // Use this for initialization
    void Start () {
        cam = GameObject.FindGameObjectWithTag("MainCamera");
        snd = GameObject.FindGameObjectWithTag("sound");
        istrue = false;
        ads = false;
        crashed.SetActive(false);
        gameover.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	    if (istrue)
        {
            timer += Time.deltaTime;

            // timer is never reset, so this branch repeats each frame after the first second; only
            // the ads block runs once.
            if (timer >= 1)
            {
                rcc.SetActive(false);
                
                crashed.SetActive(false);


                if (ads == false)
                {
                    Invoke("failedlevel",0.5f);
                    // No ad once ADSUNLOCK is set, as in AdInitialization.
                    if (PlayerPrefs.GetInt("ADSUNLOCK") == 0)
                    {
                        // A native banner of 280 by 225 goes to the bottom left, then
                        // interstitials are tried in order: Heyzap, Unity Ads, AdMob, StartApp.
                        admob.Admob.Instance()
                            .showNativeBannerRelative(new admob.AdSize(280, 225), admob.AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Native2");
                    
                
                if (Heyzap.HZInterstitialAd.IsAvailable())
                {
                    Heyzap.HZInterstitialAd.fetch();
                    Heyzap.HZInterstitialAd.show();

                }

                else
            if ( UnityEngine.Advertisements.Advertisement.IsReady())
                {

                    UnityEngine.Advertisements.Advertisement.Show();
                }





                else if (admob.Admob.Instance().isInterstitialReady())
                {

                    admob.Admob.Instance().showInterstitial();
                    admob.Admob.Instance().loadInterstitial();

                }
                else
                {
                    StartApp.StartAppWrapper.loadAd();
                    StartApp.StartAppWrapper.showAd();

                }
                    }
            ads = true;
        }
        cam.SetActive(false);
                snd.GetComponent<AudioListener>().enabled = true;


            }
        }
	}
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            rcc.SetActive(false);
            crashed.SetActive(true);
            if (!hasPlayed)
            {
                
            }
            istrue = true;
        }
    }
    /// <summary>
    /// Called through Invoke half a second after the end sequence starts.
    /// </summary>
    void failedlevel()
    {

        gameover.SetActive(true);
    }
  
}

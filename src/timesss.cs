/*
 * Counts down a per-level time limit shown in a Text, then runs a two-stage end sequence keyed on
 * static flags. Start picks the limit from levelselection.counter; Update subtracts frame time
 * while istru holds, and at zero raises istrue, which starts a second timer. Four seconds later
 * the crash screen is hidden, the failed screen and the ad chain run once behind the ads flag, and
 * the main camera and the rcc object are turned off.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Per-level countdown; at zero it shows the crash screen, then the failed screen and, unless
/// ADSUNLOCK is set, a full-screen ad.
/// </summary>
public class timesss : MonoBehaviour {
    public float mytime;
    public int changetime;
    public Text txt;
    public GameObject failed;
    public GameObject crashed;

    public float timer;
    /// <summary>
    /// Static, so other scripts can read that time has run out; Start clears it for each scene.
    /// </summary>
    public static bool istrue;
    private bool hasPlayed;
    public bool ads;
    public GameObject rcc;
    public static GameObject cam, snd;
    /// <summary>
    /// Gates the countdown; OnEnable sets it each time the component is enabled, so it stays true
    /// unless other code clears it.
    /// </summary>
    public static bool istru=true;

    void OnEnable()
    {
        istru = true;
    }
    // Use this for initialization
    void Start () {
        // Static references shared with any other script that assigns the same fields; they hold
        // whatever carries these tags when this Start runs.
        cam =GameObject.FindGameObjectWithTag("MainCamera");
        snd = GameObject.FindGameObjectWithTag("sound");


        crashed.SetActive(false);
        istrue = false;
        ads = false;
        failed.SetActive(false);
        crashed.SetActive(false);
        // Example: counter 3 gives 500 seconds; the other counters from 1 to 20 give 300, and any
        // counter outside that range keeps the inspector value of mytime.
        if (levelselection.counter == 1)
        {
            istru = true;
            mytime = 300.0f;
        }
        if (levelselection.counter == 2)
        {
            mytime = 300.0f;
        }
        if (levelselection.counter == 3)
        {
            mytime = 500.0f;
        }
        if (levelselection.counter == 4)
        {
            mytime = 300.0f;
        }
        if (levelselection.counter == 5)
        {
            mytime = 300.0f;
        }
        if (levelselection.counter == 6)
        {
            mytime = 300.0f;
        }
        if (levelselection.counter == 7)
        {
            mytime = 300.0f;
        }
        if (levelselection.counter == 8)
        {
            mytime = 300.0f;
        }
        if (levelselection.counter == 9)
        {
            mytime = 300.0f;
        }
        if (levelselection.counter == 10)
        {
            mytime = 300.0f;
        }
        if (levelselection.counter == 11)
        {
            mytime = 300.0f;
        }
        if (levelselection.counter == 12)
        {
            mytime = 300.0f;
        }
        if (levelselection.counter == 13)
        {
            mytime = 300.0f;
        }
        if (levelselection.counter == 14)
        {
            mytime = 300.0f;
        }
        if (levelselection.counter == 15)
        {
            mytime = 300.0f;
        }
        if (levelselection.counter == 16)
        {
            mytime = 300.0f;
        }
        if (levelselection.counter == 17)
        {
            mytime = 300.0f;
        }
                if (levelselection.counter == 18)
                {
                    mytime = 300.0f;
                }
                  if (levelselection.counter == 19)
                  {
                      mytime = 300.0f;
                  }
        if (levelselection.counter == 20)
        {
            mytime = 300.0f;
        }
    }
	
	// Update is called once per frame
	void Update () {
        if (istru)
        {
            mytime -= Time.deltaTime;
            // The cast truncates, so 299.75 displays as 299 and the label reads 0 during the final
            // second.
            changetime = (int)mytime;
            txt.text = "" + changetime;
            if (mytime <= 0)
            {


                admob.Admob.Instance().removeBanner("defaultBanner");

                crashed.SetActive(true);
                istrue = true;
                if (!hasPlayed)
                {
                   
                    hasPlayed = true;
                }
                // Clamping to zero means the next frame's subtraction goes below zero again, so
                // this block repeats every frame after time runs out.
                mytime = 0;

            }
        }
        if (istrue)
        {
            timer += Time.deltaTime;

            // timer is never reset here, so once four seconds pass this branch runs on every later
            // frame.
            if (timer >= 4)
            {
                crashed.SetActive(false);


                // The ads flag makes the failed screen and ad calls happen once; the camera and
                // rcc lines below sit outside it and repeat each frame.
                if (ads == false)
                {
                    Invoke("failedlevel", 0.5f);


                    // No ad once ADSUNLOCK is set, as in AdInitialization.
                    if (PlayerPrefs.GetInt("ADSUNLOCK") == 0)
                    {
                        admob.Admob.Instance().showBannerRelative(admob.AdSize.leftbaner, admob.AdPosition.BOTTOM_LEFT,0, "defaultBanner");
                        // Interstitial networks are tried in order: Heyzap, then Unity Ads, then
                        // AdMob, with StartApp as the fallback when none reports ready.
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
                        admob.Admob.Instance().removeBanner("defaultBanner");
                    }
                    ads = true;

                }
                cam.SetActive(false);
                snd.GetComponent<AudioListener>().enabled = true;

                rcc.SetActive(false);
            }





        }



    }
    void failedlevel()
    {
        failed.SetActive(true);
    }
}

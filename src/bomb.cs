/*
 * On every frame Update looks up the object tagged Player and stores it in the static plyr, which
 * OnTriggerEnter then uses to make that car's Rigidbody kinematic. For the listed values of
 * levelselection.counter, OnTriggerEnter spawns the two prefabs at the entering collider's pose,
 * switches off its own BoxCollider, shows the crash banner, plays the sound and sets istrue.
 * Update accumulates timer while istrue is set. From 4 seconds on it hides the banner, and one
 * time only, latched by ads, it schedules failedlevel and runs the ad choice. BusActive only
 * raises the static isBusOn flag.
 */
using UnityEngine;


/// <summary>
/// Hazard trigger: when the player drives in, the car is frozen, explosion prefabs spawn and a
/// crash banner shows; four seconds later one interstitial is shown, unless ADSUNLOCK is set, and
/// the fail screen follows.
/// </summary>
public class bomb : MonoBehaviour
{


    /// <summary>
    /// Prefab spawned at the player's position and rotation on a hit, together with bmb.
    /// </summary>
    public GameObject bombs;
    public GameObject[] Dcar;
    public GameObject bmb;
    /// <summary>
    /// Static, so it is shared by every bomb instance; BusActive sets it to true and nothing in
    /// this class sets it back.
    /// </summary>
    public static bool isBusOn = false;
    /// <summary>
    /// Fail screen, hidden in Start and shown only by failedlevel.
    /// </summary>
    public GameObject failed;
    /// <summary>
    /// Crash banner, shown on a hit and hidden again once timer reaches 4 seconds.
    /// </summary>
    public GameObject crashed;
    /// <summary>
    /// Deactivated on every Player hit, whatever the level counter is.
    /// </summary>
    public GameObject rcc;
	/// <summary>
	/// Set by a hit; while true, Update advances timer.
	/// </summary>
	public bool istrue;
	/// <summary>
	/// Latches once the failure step has run, so failedlevel is scheduled once and at most one ad
	/// is attempted.
	/// </summary>
	public bool ads;
    /// <summary>
    /// Seconds since the hit, summed only while istrue; nothing resets it after it passes 4.
    /// </summary>
    public float timer;
    /// <summary>
    /// Must carry an AudioSource; it is silenced in Start and played on a hit.
    /// </summary>
    public GameObject Sound;
    public GameObject pos;
    public float StartTimer;
    /// <summary>
    /// Static and rewritten by every bomb instance's Update, so it holds the result of the latest
    /// tag lookup.
    /// </summary>
    public static GameObject plyr;
	// Use this for initialization
	void Start () {
        crashed.SetActive(false) ;
		istrue = false;
		ads=false;
        failed.SetActive(false);
        crashed.SetActive (false);
        // Stopping here keeps the crash sound silent until a hit calls Play.
        Sound.GetComponent<AudioSource>().Stop();
    }
	
	// Update is called once per frame
	void Update ()
    {

        // FindGameObjectWithTag returns only active objects, so plyr becomes null in any frame
        // where no active object is tagged Player.
        plyr=GameObject.FindGameObjectWithTag("Player");
        if (istrue)
        {
            // Frame time adds up to seconds, e.g. at 60 fps each step is about 0.0167, so the 4.0
            // check passes after about 240 frames.
            timer += Time.deltaTime;
            // Because timer keeps growing, this branch runs on every frame after the 4 seconds,
            // and crashed is hidden again each time; only the ads flag limits the rest to one run.
            if (timer >= 4.0f)
            {
                crashed.SetActive(false);
                if (!ads)
                {
                    // Invoke looks up failedlevel by its name string, so the fail screen appears
                    // about 4.5 seconds after the hit. It is scheduled whether or not an ad is
                    // shown below.
                    Invoke("failedlevel", .5f);
                    // No ad once ADSUNLOCK is set, as in AdInitialization.
                    if (PlayerPrefs.GetInt("ADSUNLOCK") == 0)
                    {
                        // Shows the banner with id defaultBanner; the removeBanner call at the end
                        // of this block uses the same id in the same frame.
                        admob.Admob.Instance().showBannerRelative(admob.AdSize.leftbaner, admob.AdPosition.BOTTOM_LEFT, 0, "defaultBanner");
                        // Waterfall in fixed order: Heyzap if an interstitial is available,
                        // otherwise Unity Ads if ready, otherwise AdMob if ready, otherwise
                        // StartApp. Exactly one branch runs.
                        if (Heyzap.HZInterstitialAd.IsAvailable())
                        {

                            Heyzap.HZInterstitialAd.fetch();
                            Heyzap.HZInterstitialAd.show();
                        }

                        else if (UnityEngine.Advertisements.Advertisement.IsReady())
                        {

                            UnityEngine.Advertisements.Advertisement.Show();
                        }

                        else if (admob.Admob.Instance().isInterstitialReady())
                        {

                            admob.Admob.Instance().showInterstitial();
                            // Requests another AdMob interstitial after showing one, so
                            // isInterstitialReady can be true the next time this path runs.
                            admob.Admob.Instance().loadInterstitial();
                        }

                        else
                        {

                            // Last resort with no readiness check: it loads and shows in one go.
                            StartApp.StartAppWrapper.loadAd();
                            StartApp.StartAppWrapper.showAd();
                        }
                        admob.Admob.Instance().removeBanner("defaultBanner");
                    }
                    // Set outside the ADSUNLOCK check, so players with ads unlocked also get
                    // failedlevel scheduled only once.
                    ads = true;
                }
            }
        }
	}
    /// <summary>
    /// Any collider tagged Player counts. The freeze and the rcc shutdown run on every level, but
    /// only counters 1, 2, 4, 5, 7, 8, 10, 11 and 13 to 20 get the explosion, banner and timer. On
    /// any other level the collider stays enabled.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
		if (other.gameObject.tag == "Player")
        {
            // Acts on plyr from the last Update lookup, not on other; making it kinematic stops
            // physics from moving the car.
            plyr.GetComponent<Rigidbody>().isKinematic = true;
          

            rcc.SetActive(false);
            // The counter holds a single value, so at most one of the blocks below matches. They
            // differ only in whether crashed is shown before or after the banner is removed.
            if (levelselection.counter == 1)
            {

                Instantiate(bombs, other.transform.position, other.transform.rotation);
                Instantiate(bmb, other.transform.position, other.transform.rotation);

                // Turning off this object's BoxCollider stops further trigger calls, so the
                // prefabs spawn once per bomb.
                GetComponent<BoxCollider>().enabled = false;
                other.gameObject.SetActive(true);
                // Starts the countdown that Update reads.
                istrue = true;
                admob.Admob.Instance().removeBanner("defaultBanner");
                crashed.SetActive(true);
                Sound.GetComponent<AudioSource>().Play();

            }
            if (levelselection.counter == 2)
            {

                Instantiate(bombs, other.transform.position, other.transform.rotation);
                Instantiate(bmb, other.transform.position, other.transform.rotation);
                GetComponent<BoxCollider>().enabled = false;
                other.gameObject.SetActive(true);
                istrue = true;
                crashed.SetActive(true);
                admob.Admob.Instance().removeBanner("defaultBanner");
                Sound.GetComponent<AudioSource>().Play();
            }
       
            if (levelselection.counter == 4)
            {

                Instantiate(bombs, other.transform.position, other.transform.rotation);
                Instantiate(bmb, other.transform.position, other.transform.rotation);
                GetComponent<BoxCollider>().enabled = false;
                other.gameObject.SetActive(true);
                istrue = true;
                crashed.SetActive(true);
                admob.Admob.Instance().removeBanner("defaultBanner");
                Sound.GetComponent<AudioSource>().Play();
            }
       
            
            if (levelselection.counter == 5)
            {

                Instantiate(bombs, other.transform.position, other.transform.rotation);
                Instantiate(bmb, other.transform.position, other.transform.rotation);
                GetComponent<BoxCollider>().enabled = false;
                other.gameObject.SetActive(true);
                istrue = true;
                crashed.SetActive(true);
                admob.Admob.Instance().removeBanner("defaultBanner");
                Sound.GetComponent<AudioSource>().Play();
            }
            if (levelselection.counter == 7)
            {

                Instantiate(bombs, other.transform.position, other.transform.rotation);
                Instantiate(bmb, other.transform.position, other.transform.rotation);
                GetComponent<BoxCollider>().enabled = false;
                other.gameObject.SetActive(true);
                istrue = true;
                crashed.SetActive(true);
                admob.Admob.Instance().removeBanner("defaultBanner");
                Sound.GetComponent<AudioSource>().Play();
            }
            if (levelselection.counter == 8)
            {

                Instantiate(bombs, other.transform.position, other.transform.rotation);
                Instantiate(bmb, other.transform.position, other.transform.rotation);
                GetComponent<BoxCollider>().enabled = false;
                other.gameObject.SetActive(true);
                istrue = true;
                crashed.SetActive(true);
                admob.Admob.Instance().removeBanner("defaultBanner");
                Sound.GetComponent<AudioSource>().Play();
            }
            if (levelselection.counter == 10)
            {

                Instantiate(bombs, other.transform.position, other.transform.rotation);
                Instantiate(bmb, other.transform.position, other.transform.rotation);
                GetComponent<BoxCollider>().enabled = false;
                other.gameObject.SetActive(true);
                istrue = true;
                crashed.SetActive(true);
                admob.Admob.Instance().removeBanner("defaultBanner");
                Sound.GetComponent<AudioSource>().Play();
            }
            if (levelselection.counter == 11)
            {

                Instantiate(bombs, other.transform.position, other.transform.rotation);
                Instantiate(bmb, other.transform.position, other.transform.rotation);
                GetComponent<BoxCollider>().enabled = false;
                other.gameObject.SetActive(true);
                istrue = true;
                crashed.SetActive(true);
                admob.Admob.Instance().removeBanner("defaultBanner");
                Sound.GetComponent<AudioSource>().Play();
            }
            if (levelselection.counter == 13)
            {

                Instantiate(bombs, other.transform.position, other.transform.rotation);
                Instantiate(bmb, other.transform.position, other.transform.rotation);
                GetComponent<BoxCollider>().enabled = false;
                other.gameObject.SetActive(true);
                istrue = true;
                crashed.SetActive(true);
                admob.Admob.Instance().removeBanner("defaultBanner");
                Sound.GetComponent<AudioSource>().Play();
            }
            if (levelselection.counter == 14)
            {

                Instantiate(bombs, other.transform.position, other.transform.rotation);
                Instantiate(bmb, other.transform.position, other.transform.rotation);
                GetComponent<BoxCollider>().enabled = false;
                other.gameObject.SetActive(true);
                istrue = true;
                crashed.SetActive(true);
                admob.Admob.Instance().removeBanner("defaultBanner");
                Sound.GetComponent<AudioSource>().Play();
            }
            if (levelselection.counter == 15)
            {

                Instantiate(bombs, other.transform.position, other.transform.rotation);
                Instantiate(bmb, other.transform.position, other.transform.rotation);
                GetComponent<BoxCollider>().enabled = false;
                other.gameObject.SetActive(true);
                istrue = true;
                crashed.SetActive(true);
                admob.Admob.Instance().removeBanner("defaultBanner");
                Sound.GetComponent<AudioSource>().Play();
            }
            if (levelselection.counter == 16)
            {

                Instantiate(bombs, other.transform.position, other.transform.rotation);
                Instantiate(bmb, other.transform.position, other.transform.rotation);
                GetComponent<BoxCollider>().enabled = false;
                other.gameObject.SetActive(true);
                istrue = true;
                crashed.SetActive(true);
                admob.Admob.Instance().removeBanner("defaultBanner");
                Sound.GetComponent<AudioSource>().Play();
            }
            if (levelselection.counter == 17)
            {

                Instantiate(bombs, other.transform.position, other.transform.rotation);
                Instantiate(bmb, other.transform.position, other.transform.rotation);
                GetComponent<BoxCollider>().enabled = false;
                other.gameObject.SetActive(true);
                istrue = true;
                crashed.SetActive(true);
                admob.Admob.Instance().removeBanner("defaultBanner");
                Sound.GetComponent<AudioSource>().Play();
            }
            if (levelselection.counter == 18)
            {

                Instantiate(bombs, other.transform.position, other.transform.rotation);
                Instantiate(bmb, other.transform.position, other.transform.rotation);
                GetComponent<BoxCollider>().enabled = false;
                other.gameObject.SetActive(true);
                istrue = true;
                crashed.SetActive(true);
                admob.Admob.Instance().removeBanner("defaultBanner");
                Sound.GetComponent<AudioSource>().Play();
            }
            if (levelselection.counter == 19)
            {

                Instantiate(bombs, other.transform.position, other.transform.rotation);
                Instantiate(bmb, other.transform.position, other.transform.rotation);
                GetComponent<BoxCollider>().enabled = false;
                other.gameObject.SetActive(true);
                istrue = true;
                crashed.SetActive(true);
                admob.Admob.Instance().removeBanner("defaultBanner");
                Sound.GetComponent<AudioSource>().Play();
            }
            if (levelselection.counter == 20)
            {

                Instantiate(bombs, other.transform.position, other.transform.rotation);
                Instantiate(bmb, other.transform.position, other.transform.rotation);
                GetComponent<BoxCollider>().enabled = false;
                other.gameObject.SetActive(true);
                istrue = true;
                crashed.SetActive(true);
                admob.Admob.Instance().removeBanner("defaultBanner");
                Sound.GetComponent<AudioSource>().Play();
            }
        }
    }
    void BusActive()
    {
        isBusOn = true;
    }
    /// <summary>
    /// Called only by name through Invoke in Update, so renaming it would stop the fail screen from
    /// showing without any compile error.
    /// </summary>
    void failedlevel()
    {
        failed.SetActive(true);
    }
}

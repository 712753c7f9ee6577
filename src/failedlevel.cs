/*
 * Runs the in-level menu buttons. Each UI button calls button with a string, and the matching
 * branch acts on it. "next" saves a progress key and loads a scene after a delay. "main" and
 * "replay" load a scene at once. Other strings switch the music, pick a steering input in
 * RCC_Settings, or resume play. Awake starts the music and Start resets the time scale before any
 * button is pressed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class failedlevel : MonoBehaviour
{
   
  public GameObject pauseoption;
    public GameObject loding;
    /// <summary>
    /// Static, so it is shared by all instances; it is only assigned in the "resume" branch by
    /// looking up the Player tag.
    /// </summary>
    public static GameObject plyr;

    public GameObject rcc;
    public GameObject  music;
    /// <summary>
    /// Needs at least two elements: index 0 is shown while the music is stopped and index 1 while
    /// it plays, and every branch that touches them keeps exactly one active.
    /// </summary>
    public GameObject[] soundplayoff;

    /// <summary>
    /// Each scene load starts with the music playing and the icons set to match.
    /// </summary>
    void Awake()
    {
        music.GetComponent<AudioSource>().Play();

        soundplayoff[0].SetActive(false);
        soundplayoff[1].SetActive(true);
    
    }
	void Start ()
    {

        // Invoke delays run on scaled time, so the timed calls in button need timeScale above zero
        // to fire.
        Time.timeScale = 1;
        loding.SetActive(false);
 

	}
	
	// Update is called once per frame
	void Update ()
    {
	

	}
    /// <summary>
    /// Reached only through Invoke by its string name, so renaming it stops the loading object from
    /// appearing.
    /// </summary>
    void loading()
    {

        loding.SetActive(true);
    }

    void NextLevel()
    {

        Application.LoadLevel("levelselct");  
    }
    /// <summary>
    /// The checks are separate ifs, but each compares a different exact string, so at most one
    /// branch runs; any other string does nothing.
    /// </summary>
    public void  button (string a)
    {
        if(a=="next")
        {
            admob.Admob.Instance().removeBanner("defaultBanner");
          
            // Writes one progress key chosen by levelselection.counter; for example, counter 3
            // stores "three" = 3. A counter outside 1–20 saves nothing, but the scene still loads.
            if (levelselection.counter == 1)
            {
                PlayerPrefs.SetInt("one", 1);
                PlayerPrefs.Save();

            }

            if (levelselection.counter == 2)
            {
                PlayerPrefs.SetInt("two", 2);
                PlayerPrefs.Save();
            }

            if (levelselection.counter == 3)
            {
                PlayerPrefs.SetInt("three", 3);
                PlayerPrefs.Save();
            }

            if (levelselection.counter == 4)
            {
                PlayerPrefs.SetInt("for", 4);
                PlayerPrefs.Save();
            }

            if (levelselection.counter == 5)
            {
                PlayerPrefs.SetInt("fiv", 5);
                PlayerPrefs.Save();
            }

            if (levelselection.counter == 6)
            {
                PlayerPrefs.SetInt("six", 6);
                PlayerPrefs.Save();
            }

            if (levelselection.counter == 7)
            {
                PlayerPrefs.SetInt("svn", 7);
                PlayerPrefs.Save();
            }

            if (levelselection.counter == 8)
            {
                PlayerPrefs.SetInt("et", 8);
                PlayerPrefs.Save();
            }

            if (levelselection.counter == 9)
            {
                PlayerPrefs.SetInt("nine", 9);
                PlayerPrefs.Save();
            }

            if (levelselection.counter == 10)
            {
                PlayerPrefs.SetInt("ten", 10);
                PlayerPrefs.Save();
            }


            if (levelselection.counter == 11)
            {
                PlayerPrefs.SetInt("elvn", 11);
                PlayerPrefs.Save();
            }


            if (levelselection.counter == 12)
            {
                PlayerPrefs.SetInt("twlve", 12);
                PlayerPrefs.Save();
            }


            if (levelselection.counter == 13)
            {
                PlayerPrefs.SetInt("thrten", 13);
                PlayerPrefs.Save();
            }

	 		if (levelselection.counter == 14)
	            {
	            PlayerPrefs.SetInt("forten", 14);
	            PlayerPrefs.Save();
	        }


	 				if (levelselection.counter == 15)
	            {
	            PlayerPrefs.SetInt("fiftn", 15);
	            PlayerPrefs.Save();
	        }



	 		if (levelselection.counter == 16)
	            {
	            PlayerPrefs.SetInt("sixten", 16);
	            PlayerPrefs.Save();
	        }

	 		if (levelselection.counter == 17)
	            {
	            PlayerPrefs.SetInt("svntn", 17);
	            PlayerPrefs.Save();
	        }

	 		if (levelselection.counter == 18)
	            {
	            PlayerPrefs.SetInt("etn", 18);
	            PlayerPrefs.Save();
	        }

	 		if (levelselection.counter == 19)
	            {
	            PlayerPrefs.SetInt("nintn", 19);
	            PlayerPrefs.Save();
	        }	 	

	 		if (levelselection.counter == 20)
	            {
	            PlayerPrefs.SetInt("twnty", 20);
	            PlayerPrefs.Save();
	        }
			// The loading object appears at 0.5 s and the "levelselct" scene loads at 1 s.
			Invoke("loading",0.5f);
			 Invoke("NextLevel",1f);
        }

        if(a == "main")
        {
           
		
			admob.Admob.Instance().removeBanner("defaultBanner");
			
			// Loads build index 0 straight away, without showing the loading object.
			Application.LoadLevel(0);
        }

       
        if(a=="soundon")
        {
            // "soundon" stops the music and shows icon 0; "soundoff" below does the reverse.
            music.GetComponent<AudioSource>().Stop();
            soundplayoff[0].SetActive(true);
            soundplayoff[1].SetActive(false);

        }

        if (a == "soundoff")
        {
            music.GetComponent<AudioSource>().Play();
            soundplayoff[0].SetActive(false);
            soundplayoff[1].SetActive(true);
        }

        if (a == "replay")
        {
		admob.Admob.Instance().removeBanner("defaultBanner");
            // Reloads the scene that is open now, by its build index.
            Application.LoadLevel(Application.loadedLevel);
        }
        if(a=="steering")
        {
            // Each steering branch sets both flags; "LftRigjtBtns" clears both.
            RCC_Settings.Instance.useSteeringWheelForSteering = true;
            RCC_Settings.Instance.useAccelerometerForSteering = false;
        }
        if (a == "tilt")
        {

            RCC_Settings.Instance.useAccelerometerForSteering = true;
            RCC_Settings.Instance.useSteeringWheelForSteering = false;

        }


        if (a == "LftRigjtBtns")
        {

            RCC_Settings.Instance.useAccelerometerForSteering = false;
            RCC_Settings.Instance.useSteeringWheelForSteering = false;
        }

        if (a == "resume")
        {
            // Expects one object tagged Player that has a Rigidbody; clearing isKinematic lets
            // physics move it again.
            rcc.SetActive(true);
            plyr = GameObject.FindGameObjectWithTag("Player");
            plyr.GetComponent<Rigidbody>().isKinematic = false;
            // Sets the static pause.istru and timesss.istru flags before hiding the pause menu.
            pause.istru = false;
            timesss.istru = true;
 
            pauseoption.SetActive(false);
        }
    }
}

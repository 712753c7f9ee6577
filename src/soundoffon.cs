/*
 * Plays the attached AudioSource at scene start and lets a UI event switch it by the string passed
 * to soundeffect, keeping soundsbutton[0] visible while playing and soundsbutton[1] while stopped.
 */
using UnityEngine;

public class soundoffon : MonoBehaviour {
    public GameObject[] soundsbutton;
    // Use this for initialization
    void Start () {
        GetComponent<AudioSource>().Play();
        soundsbutton[0].SetActive(true);
        soundsbutton[1].SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Any string other than soundoff or soundon leaves the audio and both buttons unchanged.
    /// </summary>
    public void soundeffect(string s)
    {
        if (s == "soundoff")
        {
            GetComponent<AudioSource>().Play();
            soundsbutton[0].SetActive(true);
            soundsbutton[1].SetActive(false);

        }

        if (s == "soundon")
        {
            GetComponent<AudioSource>().Stop();
            soundsbutton[0].SetActive(false);
            soundsbutton[1].SetActive(true);

        }
    }
}

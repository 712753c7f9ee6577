/*
 * Toggles two pairs of objects together from a UI string: soundon shows index 1 of soundsbutton
 * and rcc, soundoff shows index 0, and Start sets the soundoff layout.
 */
using UnityEngine;

public class tilt : MonoBehaviour {

    public GameObject[] soundsbutton,rcc;
  
    // Use this for initialization
    void Start () {
        soundsbutton[0].SetActive(true);
        soundsbutton[1].SetActive(false);
        rcc[0].SetActive(true);
        rcc[1].SetActive(false);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
    /// <summary>
    /// Other strings leave both pairs as they are.
    /// </summary>
    public void soundeffect(string s)
    {
        if (s == "soundoff")
        {
            soundsbutton[0].SetActive(true);
            soundsbutton[1].SetActive(false);
            rcc[0].SetActive(true);
            rcc[1].SetActive(false);

        }

        if (s == "soundon")
        {
            soundsbutton[0].SetActive(false);
            soundsbutton[1].SetActive(true);
            rcc[0].SetActive(false);
            rcc[1].SetActive(true);

        }
    }
}

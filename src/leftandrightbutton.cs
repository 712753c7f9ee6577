/*
 * Switches between two panels in leftrightbuttons. Start shows index 1, "nex" shows index 0 with
 * the back button, and "bck" brings the first view back.
 */
using UnityEngine;

public class leftandrightbutton : MonoBehaviour {
    public GameObject[] leftrightbuttons;
    public GameObject nxtbutton;
    public GameObject bckbutton;
    // Use this for initialization
    void Start ()
    {
        leftrightbuttons[1].SetActive(true);
        leftrightbuttons[0].SetActive(false);

    }
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    /// <summary>
    /// Each branch switches both panels and both buttons, so only one of next or back is ever
    /// visible.
    /// </summary>
    public void button(string s)
    {
        if (s == "nex")
        {
            leftrightbuttons[0].SetActive(true);
            leftrightbuttons[1].SetActive(false);
            nxtbutton.SetActive(false);
            bckbutton.SetActive(true);
        }
        if (s == "bck")
        {
            
            nxtbutton.SetActive(true);
            bckbutton.SetActive(false);
            leftrightbuttons[1].SetActive(true);
            leftrightbuttons[0].SetActive(false);
        }
    }
}

/*
 * Hides the lock overlay of each level whose PlayerPrefs key holds that level's own number,
 * checked once when the scene starts.
 */
using UnityEngine;

public class unlocking : MonoBehaviour {
    /// <summary>
    /// Needs twenty entries; locks[i] belongs to level i + 1.
    /// </summary>
    public GameObject[] locks;
	// Use this for initialization
	void Start () {
	
        // Only level one compares against 1; every later key must hold its level number, so two
        // needs 2 and twnty needs 20.
        if (PlayerPrefs.GetInt("one") == 1)
        {
            locks[0].SetActive(false);
        }
        // A missing key reads as 0, which matches no level, so its lock stays visible.
        if (PlayerPrefs.GetInt("two") == 2)
        {
            locks[1].SetActive(false);
        }
        if (PlayerPrefs.GetInt("three") == 3)
        {
            locks[2].SetActive(false);
        }
        if (PlayerPrefs.GetInt("for") == 4)
        {
            locks[3].SetActive(false);
        }
        if (PlayerPrefs.GetInt("fiv") == 5)
        {
            locks[4].SetActive(false);
        }
        if (PlayerPrefs.GetInt("six") == 6)
        {
            locks[5].SetActive(false);
        }
        if (PlayerPrefs.GetInt("svn") == 7)
        {
            locks[6].SetActive(false);
        }

        // Keys are read only in Start, so a value stored while this scene runs shows only after
        // the scene loads again.
        if (PlayerPrefs.GetInt("et") == 8)
        {
            locks[7].SetActive(false);
        }
        if (PlayerPrefs.GetInt("nine") == 9)
        {
            locks[8].SetActive(false);
        }
        if (PlayerPrefs.GetInt("ten") == 10)
        {
            locks[9].SetActive(false);
        }
        if (PlayerPrefs.GetInt("elvn") == 11)
        {
            locks[10].SetActive(false);
        }
        if (PlayerPrefs.GetInt("twlve") == 12)
        {
            locks[11].SetActive(false);
        }
        if (PlayerPrefs.GetInt("thrten") == 13)
        {
            locks[12].SetActive(false);
        }
        if (PlayerPrefs.GetInt("forten") == 14)
        {
            locks[13].SetActive(false);
        }
        if (PlayerPrefs.GetInt("fiftn") == 15)
        {
            locks[14].SetActive(false);
        }
        if (PlayerPrefs.GetInt("sixten") == 16)
        {
            locks[15].SetActive(false);
        }
        if (PlayerPrefs.GetInt("svntn") == 17)
        {
            locks[16].SetActive(false);
        }
        if (PlayerPrefs.GetInt("etn") == 18)
        {
            locks[17].SetActive(false);
        }
        if (PlayerPrefs.GetInt("nintn") == 19)
        {
            locks[18].SetActive(false);
        }

        // Example: storing 20 under twnty hides locks[19]; storing 1 there would leave it locked.
        if (PlayerPrefs.GetInt("twnty") == 20)
        {
            locks[19].SetActive(false);
        }
        
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}

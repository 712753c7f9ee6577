/*
 * Every frame shows either the select object or the unlock object for the chosen vehicle,
 * depending on whether that vehicle's PlayerPrefs flag holds 1.
 */
using UnityEngine;

public class truckunlock : MonoBehaviour {
    public GameObject select;
    public GameObject unlock;
    /// <summary>
    /// Awake sets the selectable state before the first Update runs.
    /// </summary>
    void Awake()
    {
        select.SetActive(true);
        unlock.SetActive(false);
    }
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Vehicle 0 has no flag and is always selectable.
        if (carselection.loadedVehicle == 0)
        {

            select.SetActive(true);
            unlock.SetActive(false);
        }
        if (carselection.loadedVehicle == 1)
        {
            // GetInt returns 0 for a missing key, so truck1 counts as locked until some code
            // stores 1; any value other than 1 also counts as locked.
            if (PlayerPrefs.GetInt("truck1") == 1)
            {
                select.SetActive(true);
                unlock.SetActive(false);
            }
            else
            {
                select.SetActive(false);
                unlock.SetActive(true);
            }

        }
        if (carselection.loadedVehicle == 2)
        {
            if (PlayerPrefs.GetInt("truck2") == 1)
            {
       
                select.SetActive(true);
                unlock.SetActive(false);
            }
            else
            {
                select.SetActive(false);
                unlock.SetActive(true);
            }
        }
        if (carselection.loadedVehicle == 3)
        {
            if (PlayerPrefs.GetInt("truck3") == 1)
            {
                select.SetActive(true);
                unlock.SetActive(false);


            }
            else
            {
                select.SetActive(false);
                unlock.SetActive(true);
            }
        }
    }
}

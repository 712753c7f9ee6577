/*
 * Every frame copies the selection index carselection.loadedVehicle onto four truck objects, so a
 * change made elsewhere shows on the next frame.
 */
using UnityEngine;

public class truckss : MonoBehaviour {
    /// <summary>
    /// Needs at least four entries, since every branch writes indexes 0 to 3; each branch turns on
    /// exactly one.
    /// </summary>
    public GameObject[] trucks;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Shows only the truck matching carselection.loadedVehicle; other values leave the display
        // unchanged.
        if (carselection.loadedVehicle == 0)
        {
            trucks[0].SetActive(true);
            trucks[1].SetActive(false);
            trucks[2].SetActive(false);
            trucks[3].SetActive(false);

        }
        // Example: loadedVehicle 1 shows trucks[1] and hides the other three.
        if (carselection.loadedVehicle == 1)
        {
            trucks[0].SetActive(false);
            trucks[1].SetActive(true);
            trucks[2].SetActive(false);
            trucks[3].SetActive(false);

        }
        if (carselection.loadedVehicle == 2)
        {
            trucks[0].SetActive(false);
            trucks[1].SetActive(false);
            trucks[2].SetActive(true);
            trucks[3].SetActive(false);

        }
        if (carselection.loadedVehicle == 3)
        {
            trucks[0].SetActive(false);
            trucks[1].SetActive(false);
            trucks[2].SetActive(false);
            trucks[3].SetActive(true);
        }
    }
}

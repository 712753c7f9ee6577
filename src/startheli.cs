/*
 * Shows only btns[0] at scene start and, once start.startt becomes true, hides it and shows the
 * other eleven buttons; btns needs twelve entries.
 */
using UnityEngine;

public class startheli : MonoBehaviour {
    public GameObject[] btns;
    // Use this for initialization
    void Start () {
        btns[0].SetActive(true);
        btns[1].SetActive(false);
        btns[2].SetActive(false);
        btns[3].SetActive(false);
        btns[4].SetActive(false);
        btns[5].SetActive(false);
        btns[6].SetActive(false);
        btns[7].SetActive(false);
        btns[8].SetActive(false);
        btns[9].SetActive(false);
        btns[10].SetActive(false);
        btns[11].SetActive(false);
    }
	
	// Update is called once per frame
	void Update () {
        // This runs every frame while the flag stays true; nothing here hides the eleven again if
        // startt is cleared, so the switch is one-way within the scene.
        if (start.startt == true)
        {
            btns[0].SetActive(false);
            btns[1].SetActive(true);
            btns[2].SetActive(true);
            btns[3].SetActive(true);
            btns[4].SetActive(true);
            btns[5].SetActive(true);
            btns[6].SetActive(true);
            btns[7].SetActive(true);
            btns[8].SetActive(true);
            btns[9].SetActive(true);
            btns[10].SetActive(true);
            btns[11].SetActive(true);
        }
	}
}

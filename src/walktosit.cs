/*
 * Counts objects tagged Finish that enter this trigger, destroying each one, and every frame shows
 * as many of the four soldiers as the count has reached.
 */
using UnityEngine;

public class walktosit : MonoBehaviour {

    public GameObject[] soldiers;
    /// <summary>
    /// Static and reset in Start, so other scripts read the same count.
    /// </summary>
    public static int count;
	// Use this for initialization
	void Start () {
        count = 0;
        soldiers[0].SetActive(false);
        soldiers[1].SetActive(false);
        soldiers[2].SetActive(false);
        soldiers[3].SetActive(false);
    }
	
	// Update is called once per frame
	void Update () {
        if (count == 1)
        {
            soldiers[0].SetActive(true);
        }
        if (count == 2)
        {
            soldiers[0].SetActive(true);
            soldiers[1].SetActive(true);
        }
        if (count == 3)
        {
            soldiers[0].SetActive(true);
            soldiers[1].SetActive(true);
            soldiers[2].SetActive(true);
        }
        // Counts above 4 match no branch, so the soldiers already shown stay active; none is
        // hidden again after Start.
        if (count == 4)
        {
            soldiers[0].SetActive(true);
            soldiers[1].SetActive(true);
            soldiers[2].SetActive(true);
            soldiers[3].SetActive(true);

        }


    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Finish")
        {
            count++;
            Destroy(other.gameObject);
        }
    }
}

/*
 * Tracks the trailer level's finish: a trigger with an object tagged alone swaps the trailer for
 * the truck, shows the park object and starts a timer that shows success four seconds later.
 */
using UnityEngine;

public class truckAndTanker : MonoBehaviour {
    public GameObject trailer;
    public GameObject truck,succestext;
    public bool istru;
    public bool ads;
    public float timer;
    public GameObject rcc, success,park;
    public GameObject[] doorrs;
    public GameObject colliderdoor;
	// Use this for initialization
	void Start () {
        // In level 1 both door animators are frozen at speed zero and colliderdoor is enabled.
        if (levelselection.counter == 1)
        {
            colliderdoor.SetActive(true);
            doorrs[0].GetComponent<Animator>().speed = 0.0f;
            doorrs[1].GetComponent<Animator>().speed = 0.0f;
        }
        ads = false;
        rcc.SetActive(true);
        succestext.SetActive(false);
        istru = false;
        truck.SetActive(false);
        trailer.SetActive(true);
        park.SetActive(false);
       
	}
	
	// Update is called once per frame
	void Update () {
	
        if(istru)
        {
            timer += Time.deltaTime;
            // timer is never reset, so success is set active again on every frame after this
            // point.
            if (timer >= 4)
            {
               
               
               
                // This branch only sets the flag.
                if (ads == false)
                {
                    
                    ads = true;
                }
                success.SetActive(true);
            }
        }
	}
    void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.tag == "alone")
        {
            truck.SetActive(true);
            park.SetActive(true);
            trailer.SetActive(false);
            istru = true;
        }
        

    }

}

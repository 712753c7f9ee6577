/*
 * A Player hit resets timer, shows the object tagged cam and raises the static istru, which
 * civilianController reads to start its passengers. Update hides the camera again once 9 seconds
 * have passed.
 */
using UnityEngine;

public class buscamera : MonoBehaviour
{
    public GameObject[] player;
    public static bool istru;
    public float timer;
    int settimerforpassenger=9;
    // Use this for initialization
    void Start()
    {
        istru = false;
      
        // The object tagged cam must be active at start for the lookup to find it, and player
        // needs at least one slot.
        player[0] = GameObject.FindGameObjectWithTag("cam");
        player[0].SetActive(false);

    }

   
    void Update()
    {
        if (istru)
        {
            timer += Time.deltaTime;

           
            if(timer>settimerforpassenger)
                {
                // Clamping holds timer at 9, so on each later frame it passes 9 again by one
                // frame's time and the camera is hidden again.
                timer = settimerforpassenger;
                player[0].SetActive(false);
            }


        }
    }


    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            istru = true;
            timer = 0;
            Debug.Log("collided" + this.gameObject);
            player[0].SetActive(true);
        }
    }


}

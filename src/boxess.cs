/*
 * When the Player enters this trigger, the car is frozen, the object tagged box is shown in place
 * of boxroad, and the level45 park component is switched on. Start puts the scene in its opposite
 * state. After a hit, Update adds to timer, but the 4-second branch does nothing.
 */
using UnityEngine;

public class boxess : MonoBehaviour
{
    // Use this for initialization
    public GameObject boxroad;
    public park level45;
    public float timer;
    public bool istru;
    public static GameObject plyr;
    public static GameObject boxxxx;
    void Start()
    {
        // The tag lookup only finds active objects, so the box must be active when the scene
        // starts. It is kept in the static field after being hidden, so the trigger can show it
        // again.
        boxxxx = GameObject.FindGameObjectWithTag("box");
        boxxxx.SetActive(false);
        level45.enabled = false;
        boxroad.SetActive(true);
        istru = false;
        plyr =GameObject.FindGameObjectWithTag("Player");
        plyr.GetComponent<Rigidbody>().isKinematic = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (istru)
        {
            timer += Time.deltaTime;
            if (timer >= 4.0f)
            {
            }
        }
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            plyr = GameObject.FindGameObjectWithTag("Player");
            plyr.GetComponent<Rigidbody>().isKinematic = true;
            boxxxx.SetActive(true);
            boxroad .SetActive(false);
            istru = true;
            level45.enabled = true;
        }
    }
}

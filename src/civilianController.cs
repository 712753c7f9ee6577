/*
 * A passenger that walks to the object named PassengerTarget once buscamera.istru is set. While
 * the flag is on, Update schedules the person method matching number, with delays of 0.5, 0.1, 1.5
 * or 2.0 seconds. On its first run that method finds the target, fires the go animator trigger and
 * fixes step; every run moves the passenger one step. Within 0.8 units it clears
 * AppController.isStop and schedules go after 1.1 seconds, which shows the player again and
 * destroys the passenger. Numbers outside 1 to 4 never move.
 */
using UnityEngine;

public class civilianController : MonoBehaviour
{
 
    /// <summary>
    /// Picks the person method and its delay; value 4 also hides dumy in go.
    /// </summary>
    public int number;
    private Animator anim;
    private Transform target;
    public float speed;
    /// <summary>
    /// Set only on the first call, from that frame's deltaTime, so each move covers the same
    /// distance. For example, speed 3 and deltaTime 0.02 give 0.06 units per call.
    /// </summary>
    private float step;
    private bool istarget;
    private GameObject plyer;
    private GameObject targetObj;
    public GameObject dumy;
	// Use this for initialization
	void Start ()
  {
        anim = GetComponent<Animator>();
        
        // Found in Start while the player is still active; go later reactivates this same object.
        plyer = GameObject.FindWithTag("Player");
	}
	
	// Update is called once per frame
	void Update ()
  {
	    // A fresh Invoke is queued every frame while the flag is on, so after the delay the person
	    // method runs about once per frame. That is what moves the passenger forward.
	    if (buscamera.istru)
        {
            if (number == 1)
            {
                Invoke("personOne", .5f);
            }
            if (number == 2)
            {
                Invoke("personTwo", .1f);
            }
            if (number == 3)
            {
                Invoke("personThree", 1.5f);
            }
            if (number == 4)
            {
                Invoke("personFour", 2.0f);
            }
        }
	}
    void personOne()
    {
        if (!istarget)
        {
            targetObj = GameObject.Find("PassengerTarget");
            anim.SetTrigger("go");
            step = speed * Time.deltaTime;
            target = targetObj.transform;
            // istarget closes the guard, so the lookup and the animation trigger run only once.
            istarget = true;
        }
         // MoveTowards never goes past the target, so the distance check below is reached.
         transform.position = Vector3.MoveTowards(transform.position, target.position,step);
         // Every call inside the 0.8 radius queues another go; the first one to run destroys the
         // passenger.
         if (Vector3.Distance(target.position, transform.position) < .8f)
         {
             AppController.isStop = false;
             Invoke("go", 1.1f);
         }
        
    }
    void personTwo()
    {
        if (!istarget)
        {
            targetObj = GameObject.Find("PassengerTarget");
            anim.SetTrigger("go");
            step = speed * Time.deltaTime;
            target = targetObj.transform;
            istarget = true;
        }
        transform.position = Vector3.MoveTowards(transform.position, target.position,step);
        if (Vector3.Distance(target.position, transform.position) < .8f)
         {
             AppController.isStop = false;
             Invoke("go", 1.1f);
         }
        
    }
    void personThree()
    {
        if (!istarget)
        {
            targetObj = GameObject.Find("PassengerTarget");
            anim.SetTrigger("go");
            step = speed * Time.deltaTime;
            target = targetObj.transform;
            istarget = true;
        }
          transform.position = Vector3.MoveTowards(transform.position, target.position,step);
         if (Vector3.Distance(target.position, transform.position) < .8f)
         {
             AppController.isStop = false;
             Invoke("go", 1.1f);
         }
    }
    void personFour()
    {
        if (!istarget)
        {
            targetObj = GameObject.Find("PassengerTarget");
            anim.SetTrigger("go");
            step = speed * Time.deltaTime;
            target = targetObj.transform;
            istarget = true;
        }
         transform.position = Vector3.MoveTowards(transform.position, target.position,step);
         if (Vector3.Distance(target.position, transform.position) < .8f)
         {
             AppController.isStop = false;
             Invoke("go", 1.1f);
         }
       
    }
    /// <summary>
    /// Destroy takes effect at the end of the frame, so the lines after it still run.
    /// </summary>
    void go()
    {
        plyer.SetActive(true);
        AppController.isStop = false;
        Destroy(gameObject);
        GetComponent<civilianController>().enabled = false;
        if(number==4)
        {
            // Only passenger 4 hides dumy.
            dumy.SetActive(false);
        }
    }
    

}

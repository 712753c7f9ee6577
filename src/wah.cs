using UnityEngine;

public class wah : MonoBehaviour {
    public Animator anim;
    public float timee;
    // Use this for initialization
    void Start () {

        anim = GetComponent<Animator>();

	
	}
	
	// Update is called once per frame
	void Update () {
        // Sets the trigger every frame while locksop.istrue holds, for just over six seconds.
        if (locksop.istrue== true)
        {
            timee += Time.deltaTime;
            
            anim.SetTrigger("ok");
            // The timer restarts as the flag clears, so a later activation runs six seconds too.
            if (timee > 6)
            {

                locksop.istrue = false;
                timee = 0;
            }
        }

    }
}

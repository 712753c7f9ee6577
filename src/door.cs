/*
 * The Animator is switched off in Start, so nothing plays until a Player-tagged collider enters
 * the trigger and switches it back on.
 */
using UnityEngine;

public class door : MonoBehaviour
{
    public Animator  anim;
    // Use this for initialization
    void Start ()
    {
        anim = GetComponent<Animator>();
        anim.enabled = false;
	}
	
    void OnTriggerEnter(Collider hit)
    {
        if (hit.gameObject.tag == "Player")
        {
            anim.enabled = true;
        }
    }
}

using UnityEngine;

public class IdleAnimation : MonoBehaviour {

	public Animation anim;
	void Start () {

		anim = GetComponent<Animation> ();

	}
	
	// Update is called once per frame
	void Update () {
		
		// Repeated each frame so the Idle clip keeps being faded back in.
		anim.CrossFade ("Idle");

	}
}

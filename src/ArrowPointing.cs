/*
 * Turns this object every frame to face a tagged target chosen by levelselection.counter, so it
 * works as a compass arrow. Counters 3, 6, 9 and 12 look up the object tagged point, and every
 * other value from 1 to 20 looks up the one tagged park. Any other counter value leaves the
 * rotation as it was.
 */
using UnityEngine;
using UnityEngine.UI;
public class ArrowPointing : MonoBehaviour {

	//for compass
	private GameObject target;
	/// <summary>
	/// This field is overwritten on each matching frame, so it holds only the latest lookup and
	/// carries nothing between frames.
	/// </summary>
	private GameObject target2;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// The lookup runs every frame instead of being cached, so the arrow follows whichever
		// object carries the tag at that moment.
		if (levelselection.counter == 1) {
			target2 = GameObject.FindWithTag ("park");
			transform.LookAt (target2.transform);
		}
		if (levelselection.counter == 2) {
			target2 = GameObject.FindWithTag ("park");
			transform.LookAt (target2.transform);
		}
		if (levelselection.counter == 3) {
			// Every third level up to 12 uses the point tag instead of park, for example counter 3
			// and counter 6.
			target2 = GameObject.FindWithTag ("point");
			transform.LookAt (target2.transform);
		}
		if (levelselection.counter == 4) {
			target2 = GameObject.FindWithTag ("park");
			transform.LookAt (target2.transform);
		}
		if (levelselection.counter == 5) {
			target2 = GameObject.FindWithTag ("park");
			transform.LookAt (target2.transform);
		}
		if (levelselection.counter == 6) {
			target2 = GameObject.FindWithTag ("point");
			transform.LookAt (target2.transform);
		}
		if (levelselection.counter == 7)
		{
			target2 = GameObject.FindWithTag ("park");
			transform.LookAt (target2.transform);
		}
		if (levelselection.counter == 8)
		{
			target2 = GameObject.FindWithTag ("park");
			transform.LookAt (target2.transform);
		}
		if (levelselection.counter == 9)
		{
			target2 = GameObject.FindWithTag ("point");
			transform.LookAt (target2.transform);
		}
		if (levelselection.counter == 10)
		{
			target2 = GameObject.FindWithTag ("park");
			transform.LookAt (target2.transform);
		}
		if (levelselection.counter == 11)
		{
			target2 = GameObject.FindWithTag ("park");
			transform.LookAt (target2.transform);
		}
		if (levelselection.counter == 12)
		{
			target2 = GameObject.FindWithTag ("point");
			transform.LookAt (target2.transform);
		}
		if (levelselection.counter == 13)
		{
			target2 = GameObject.FindWithTag ("park");
			transform.LookAt (target2.transform);
		}
		// The blocks for 14 and 17 come after 20, but each value matches exactly one block, so
		// this order does not change which target is used.
		if (levelselection.counter == 15)
		{
			target2 = GameObject.FindWithTag ("park");
			transform.LookAt (target2.transform);
		}
		if (levelselection.counter == 16)
		{
			target2 = GameObject.FindWithTag ("park");
			transform.LookAt (target2.transform);
		}
		if (levelselection.counter == 18)
		{
			target2 = GameObject.FindWithTag ("park");
			transform.LookAt (target2.transform);
		}
		if (levelselection.counter == 19)
		{
			target2 = GameObject.FindWithTag ("park");
			transform.LookAt (target2.transform);
		}
		if (levelselection.counter == 20)
		{
			target2 = GameObject.FindWithTag ("park");
			transform.LookAt (target2.transform);
		}
		if (levelselection.counter == 14)
		{
			target2 = GameObject.FindWithTag ("park");
			transform.LookAt (target2.transform);
		}
		if (levelselection.counter == 17)
		{
			target2 = GameObject.FindWithTag ("park");
			transform.LookAt (target2.transform);
		}


	}
}

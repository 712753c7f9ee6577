/*
 * Each frame, reads static flags on other classes to climb, descend and yaw the helicopter, and to
 * build forwordSpeed while moving forward and let it coast back toward zero otherwise.
 */
using UnityEngine;

public class Heli : MonoBehaviour {

	public float rotateSpeed;
	public float speed;
	public float forwordSpeed;

	public Rigidbody Body;

	void Update () {

		if (FlightState.isup)
		{
			Body.transform.Translate (0, 10 * Time.deltaTime, 0);
			GetComponent<Rigidbody>().useGravity=false;
		}

		if (Thalay.isthly)
		{
			Body.transform.Translate (0, -10 * Time.deltaTime, 0);
		}


		if (LeftTurnState.leftrotate) {
			
			transform.Rotate (0, -rotateSpeed * Time.deltaTime, 0);
		
		}

		if (right.rightrotate) {
			
			transform.Rotate (0, rotateSpeed * Time.deltaTime, 0);
			 
		
		}

      if (sliderup.fly) {
			
			// Speed grows by one per second held; after two seconds it is 2, moving 10 units per
			// second.
			forwordSpeed += Time.deltaTime;

			transform.Translate (0, 0, forwordSpeed * Time.deltaTime * 5);

		}

		if (down.fly) {
			
			forwordSpeed-= Time.deltaTime;

			transform.Translate (0, 0, forwordSpeed * Time.deltaTime * -5);

}
		// With neither flag set, both decrements run, so speed drops two per second, floored at
		// zero.
		if (!sliderup.fly) {
			
			forwordSpeed-= Time.deltaTime;

			transform.Translate (0, 0, forwordSpeed * Time.deltaTime * 2);

			if (forwordSpeed < 0) {
				
				forwordSpeed = 0;

			}

			if (!down.fly) {
			
				forwordSpeed-= Time.deltaTime;

				transform.Translate (0, 0, forwordSpeed * Time.deltaTime * 2);

				if (forwordSpeed < 0) {
				
					forwordSpeed = 0;

				}



			}

		}

	}


}

using UnityEngine;

public class rotate : MonoBehaviour {

	public float x,y,z;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Rotates by x, y, z every frame with no deltaTime, so the spin speed depends on the frame
		// rate.
		if (start.startt) 
		{
			transform.Rotate(x,y,z);

		}
	}

}

using UnityEngine;

public class newww : MonoBehaviour {

	public Rigidbody HelicopterModel;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {

		// The upward push fades with height: full at y=0, half at y=100, and zero from y=200 up.
		float lerp = 1f - Mathf.Clamp(HelicopterModel.transform.position.y / 200f, 0f, 1f );

		HelicopterModel.AddRelativeForce (Vector3.up * lerp);


	}
}

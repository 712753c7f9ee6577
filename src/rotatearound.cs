using UnityEngine;

public class rotatearound : MonoBehaviour {
    public GameObject sphereObject;
    public float speed;
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Orbits about the sphere's position on the world up axis, speed in degrees per second.
        transform.RotateAround(sphereObject.transform.position, Vector3.up, speed * Time.deltaTime);
    }
}

using UnityEngine;

public class rotatin : MonoBehaviour {
    public float x;
    public float y;
    public float z;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        // Rotates by x, y, z degrees each frame, so the speed depends on frame rate.
        transform.Rotate(x, y, z);
    }
}

using UnityEngine;

public class watchvideoposition : MonoBehaviour {
    public GameObject pos;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

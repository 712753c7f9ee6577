using UnityEngine;

/// <summary>
/// Removes this object five seconds after it starts.
/// </summary>
public class destroycam : MonoBehaviour {
    public GameObject smoothcam;
	// Use this for initialization
	void Start ()
    {

            Invoke("timechange",5.0f);
    }
	
	// Update is called once per frame
	void Update ()
    {
	
	}
    void timechange()
    {
       Destroy(gameObject);
    }
}

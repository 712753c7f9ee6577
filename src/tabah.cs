using UnityEngine;

public class tabah : MonoBehaviour {
	// Use this for initialization
   
	void Start () {
       

        // The object removes itself five seconds after it starts.
        Invoke("timechange", 5.0f);

    }
	
	// Update is called once per frame
	void Update () {
        
	}
    void timechange()
    {

        Destroy(gameObject);
       
    }
}

/*
 * Both objects start hidden. When the Player enters, the entering object is destroyed and the
 * trailer and car are shown in its place.
 */
using UnityEngine;

public class carload : MonoBehaviour
{
 
    public GameObject trailer;

    public GameObject car;
    // Use this for initialization
    void Start ()
    {
        trailer.SetActive(false);
        car.SetActive(false);
	}
	
	// Update is called once per frame
	void Update ()
    {
  
	}
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
           
            trailer.SetActive(true);
            Destroy(other.gameObject);
            car.SetActive(true); 
        
        }
    }
}

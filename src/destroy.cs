using UnityEngine;

/// <summary>
/// Pickup that disappears on contact and counts collected items.
/// </summary>
public class destroy : MonoBehaviour {

	/// <summary>
	/// Static, so the count carries across scene loads until reset elsewhere.
	/// </summary>
	public static int counter =0 ;
    public static bool iscylender;
	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
        {
			Destroy(gameObject);
			counter++;
            iscylender = true;
		}
	}
}

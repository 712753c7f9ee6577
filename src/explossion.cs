using UnityEngine;

/// <summary>
/// Destroys the truck and spawns an explosion while finish.istrue holds.
/// </summary>
public class explossion : MonoBehaviour {
    public GameObject explossion2;
    public GameObject truck;

    // Use this for initialization
    void Start ()
    {
      
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Runs every frame while the flag stays true, so an explosion spawns every frame.
        if (finish.istrue)
        {
            Destroy(truck);
            Instantiate(explossion2, transform.position, transform.rotation);
        }
	
	}
}

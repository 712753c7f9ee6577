using UnityEngine;

/// <summary>
/// Sets the shared flag that explossion reads once the player reaches this trigger.
/// </summary>
public class finish : MonoBehaviour {
    public static bool istrue;
	// Use this for initialization
	void Start ()
    {
        istrue = false;
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            istrue = true;
        }
    }
}

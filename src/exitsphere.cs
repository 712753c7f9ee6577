using UnityEngine;

/// <summary>
/// Ends the game when the player leaves the trigger area.
/// </summary>
public class exitsphere : MonoBehaviour {
    public GameObject gameover;
	// Use this for initialization
	void Start ()
    {
        gameover.SetActive(false);
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}
    /// <summary>
    /// Exit, not enter: the panel shows once the player moves outside the volume.
    /// </summary>
    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            gameover.SetActive(true);
        }
    }
}

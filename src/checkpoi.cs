using UnityEngine;

/// <summary>
/// Hides the success and level-clear panels at start and refreshes the list of "park" tagged
/// objects every frame.
/// </summary>
public class checkpoi : MonoBehaviour
{
	
    public GameObject [] checkpint;
	// Use this for initialization
    public GameObject successtxt;
    public GameObject levelclear;
    void Start () 
	{
        successtxt.SetActive(false);
      levelclear.SetActive(false);
	}
	
	// Update is called once per frame
	void Update ()
    {
	checkpint = GameObject.FindGameObjectsWithTag ("park");
	}
}

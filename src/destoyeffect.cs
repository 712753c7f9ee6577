using UnityEngine;

/// <summary>
/// Removes its object after the number of seconds set in timer.
/// </summary>
public class destoyeffect : MonoBehaviour
{

   // Use this for initialization
   public float timer; 
	void Start () 
	{
        Destroy(gameObject,timer);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

using UnityEngine;

/// <summary>
/// Removes this object nine seconds after it starts; timer starts from its inspector value.
/// </summary>
public class destroytext : MonoBehaviour {
    public float timer;
	// Use this for initialization
	void Start ()
    {
	
	}

	// Update is called once per frame
	void Update ()
    {
        timer += Time.deltaTime;

        if (timer >= 9.0f )
	{

            Destroy(gameObject);
        }
    }
}

using UnityEngine;

/// <summary>
/// Empty component; Start and Update do nothing.
/// </summary>
public class playtoselection : MonoBehaviour
{
	void Start ()
	{
	}

	void Update ()
	{
	}
}

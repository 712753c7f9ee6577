using UnityEngine;

public class playtoselection : MonoBehaviour
{
	/// <summary>
	/// Empty component; constructor, Start and Update do nothing.
	/// </summary>
	public playtoselection (){}

	void Start ()
	{
	}

	void Update ()
	{
	}
}

using UnityEngine;

public class pickingSawari : MonoBehaviour
{
	
	/// <summary>
	/// Empty component with only a default constructor.
	/// </summary>
	public pickingSawari () {}
}

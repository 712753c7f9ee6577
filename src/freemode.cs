using UnityEngine;

public class freemode : MonoBehaviour {
	/// <summary>
	/// Static, so spawnbus reads it after the load; cleared when a level is chosen.
	/// </summary>
	public static bool iscarspawn;

	/// <summary>
	/// Free mode plays no level, so the counter is 0.
	/// </summary>
	public void buttonpressed()
	{
		iscarspawn = true;
		levelselection.counter = 0;
		Application.LoadLevel ("freemode");
	}
}

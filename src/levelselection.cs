using UnityEngine;

public class levelselection : MonoBehaviour {
	/// <summary>
	/// The chosen level, 1 to 20, read by the level scene's scripts; free mode sets 0. Static, so it
	/// outlives the scene load.
	/// </summary>
	public static int counter;

	/// <summary>
	/// Each level button passes its own number.
	/// </summary>
	public void buttonpressed(int level)
	{
		counter = level;
		// A level is no free mode, however the level select was reached.
		freemode.iscarspawn = false;
		// The level scene follows this one in build order.
		Application.LoadLevel (Application.loadedLevel + 1);
	}
}

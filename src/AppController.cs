using UnityEngine;

public class AppController : MonoBehaviour
{
	/// <summary>
	/// Static, shared flag that the passengers clear when they board.
	/// </summary>
	public static bool isStop;
}

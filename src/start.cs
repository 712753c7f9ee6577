/*
 * Holds a static start flag, cleared in Start and set by buttonpressed.
 */
using UnityEngine;

public class start : MonoBehaviour {
    public static bool startt;
    // Use this for initialization
    void Start () {
        startt = false;
	}

    public void buttonpressed()
    {
        startt = true;
    }
}

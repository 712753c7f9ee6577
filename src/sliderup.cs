using UnityEngine;
using UnityEngine.UI;

public class sliderup : MonoBehaviour {

    public Slider sl;
    public static bool fly;
	// Use this for initialization
	void Start () {
        fly = false;
        sl.value = 0;
    }
	
	// Update is called once per frame
	void Update () {
	    // Fly is set only while the slider is strictly above 50; exactly 50 counts as grounded.
	    if(sl.value>50)
        {
            fly = true;
        }
        else
        {
            fly = false;
        }
	}
}

/*
 * Each frame counts the active objects tagged point and writes that number into txt, so the text
 * drops as those objects are removed or deactivated.
 */
using UnityEngine;
using UnityEngine.UI ;
public class chckpointcnt : MonoBehaviour {
    public GameObject[] chkpints;
    // Use this for initialization
    public Text txt;
	void Start ()
    {
	
	}
	void Update ()
    {
        chkpints=GameObject.FindGameObjectsWithTag("point");
        txt.text = "" + chkpints.Length;


    }
}

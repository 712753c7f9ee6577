using UnityEngine;

public class removeads : MonoBehaviour {
	
	// Use this for initialization


	void Awake () {


		// Drops the two native banners named "Native2" and "Native3" when this object wakes.
		admob.Admob.Instance().removeNativeBanner ("Native2");
		admob.Admob.Instance().removeNativeBanner ("Native3");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

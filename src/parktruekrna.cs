using UnityEngine;

public class parktruekrna : MonoBehaviour {
	public GameObject prk;
	// Use this for initialization
	void Awake () {
		// Hidden in Awake so it is already off before any Start runs.
		prk.SetActive(false);
	
	}
	void Start () {
		// The parking target is revealed 10 seconds after the scene starts.
		Invoke ("onscreenchange", 10f);


	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void onscreenchange(){
		
		prk.SetActive(true);
		
	}
}

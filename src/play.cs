using UnityEngine;

public class play : MonoBehaviour {
	public GameObject loding, click;
	
	// Use this for initialization
	void Start () {
			loding.SetActive(false);
		
	
	}
	
	// Update is called once per frame
	void Update () {

	}
	public void button(string s){
		// Only the "select" argument reacts; any other string does nothing.
		if(s == "select"){
			click=GameObject.FindGameObjectWithTag("tap");
			click.GetComponent<AudioSource>().Play();
			loding.SetActive(true);
			// Loads by scene name, which must match an entry in build settings.
			Application.LoadLevel("level mode");

		}
	}
}

using UnityEngine;
using UnityEngine.UI;
public class mainloading : MonoBehaviour {

	public Slider sl;
	public float speed;
	public int changeText ;
	public Text mytex;
	// Use this for initialization
	void Start () {
		sl.value = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
		// The bar fills at 40 per second, so it reaches 100 after 2.5 s.
		speed += Time.deltaTime*40 ;
		// The value is truncated to a whole number so the label shows integer percentages.
		changeText = (int)speed;
		sl.value = changeText;
		mytex.text = sl.value + "%";




	}
}

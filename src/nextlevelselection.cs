/*
 * Maps a button's string argument to one of two scene names and loads that scene; any other string
 * does nothing.
 */
using UnityEngine;
using UnityEngine.UI;
public class nextlevelselection : MonoBehaviour {

	void Start()
	{




	}
	void Update()
	{
		

	}

	public void buttonpressed(string s)
	{
		if(s == "levelselection")
		{
			Application.LoadLevel ("levelselct"); 
		}
		if(s == "levelselection1")
		{
			Application.LoadLevel ("levelselct 1"); 
		}




	}

}

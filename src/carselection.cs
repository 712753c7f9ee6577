/*
 * Keeps the chosen vehicle index in the static loadedVehicle, which Start sets back to 0. UI
 * buttons call onpressedbutton with "next" or "back" to step the index and show or hide the two
 * sarBtn buttons.
 */
using UnityEngine;

using UnityEngine.UI;

public class carselection : MonoBehaviour 
{
	public static int loadedVehicle = 0;
    public static bool isCameraCall;
    public GameObject [] sarBtn;
	// Use this for initialization
	void Start () 
	{
		loadedVehicle = 0;
	}
	
	// Update is called once per frame
	void Update () 
	{

	}

	/// <summary>
	/// Strings other than "next" and "back" do nothing. For example, going from 2 with "next" gives
	/// 3 and hides sarBtn[0], and going from 1 with "back" gives 0 and hides sarBtn[1]. The index
	/// stays between 0 and 3 only if sarBtn[0] is the button that sends "next" and sarBtn[1] the
	/// one that sends "back".
	/// </summary>
	public void onpressedbutton(string s)
    {
        if (s == "next")
        {

        loadedVehicle=loadedVehicle+1;
        Debug.Log("loadvehicle"+loadedVehicle);
        if (loadedVehicle == 3)
        {

                sarBtn[0].SetActive(false);

                sarBtn[1].SetActive(true);
            }
            else
            {

                sarBtn[0].SetActive(true);

                sarBtn[1].SetActive(true);
            }
    }
        if (s == "back")
        {
           
            loadedVehicle=loadedVehicle-1;
            Debug.Log("loadvehicle"+loadedVehicle);
            if (loadedVehicle == 0)
            {

                sarBtn[0].SetActive(true);

                sarBtn[1].SetActive(false);
            }
            else
            {

                sarBtn[0].SetActive(true);

                sarBtn[1].SetActive(true);
            }
        }

    
    }

}

/*
 * Hides the tagged level camera and the rcc object at start, then re-enables both 6.4 seconds
 * later.
 */
using UnityEngine;
using UnityEngine.UI;

public class cameraoff : MonoBehaviour
{
    public float timer;
    public GameObject rcc;
    public GameObject plyr;
    public GameObject levelcamera;
    public bool istrue;
	// Use this for initialization
    void Awake()
    {
        levelcamera = GameObject.FindGameObjectWithTag("levelcam");
        
    }

    void Start()
    {
        levelcamera = GameObject.FindGameObjectWithTag("levelcam");
        levelcamera.SetActive(false);
        if (levelselection.counter == 1)
        {
            plyr = GameObject.FindGameObjectWithTag("Player");
        }
        // Invoke finds the method by its name string, so renaming onscreenchange stops this call.
        Invoke("onscreenchange", 6.4f);
        rcc.SetActive(false);
        
    }
    void Update()
    {
        if (istrue)
        {
            timer += Time.deltaTime;
        }
        // Cleared every frame, so timer gains only one frame's delta after each onscreenchange.
        istrue = false;
	
	}
    void onscreenchange()
    {
        
        rcc.SetActive(true);
        levelcamera.SetActive(true);
        istrue = true;
        
    }
}

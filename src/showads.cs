using UnityEngine;

public class showads : MonoBehaviour {
	
	// Use this for initialization


	void Awake () {

	
	
		// No ad once ADSUNLOCK is set, as in AdInitialization.
		if (PlayerPrefs.GetInt ("ADSUNLOCK") == 0) {
			// Shows a smart banner at the top centre under the name "defaultBanner".
			admob.Admob.Instance().showBannerRelative(admob.AdSize.SmartBanner, admob.AdPosition.TOP_CENTER,0, "defaultBanner");
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

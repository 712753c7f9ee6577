/*
 * Offers a rewarded video after a level failure. ShowRewardedAd removes the banner and plays the
 * video if it is ready. On a finished view, HandleShowResult hides levelfailed, enables rcc, makes
 * the bomb.plyr body non-kinematic and sets the time scale back to 1.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
public class UnityAdsRewardedButton : MonoBehaviour
{
	public GameObject levelfailed;
	public GameObject rcc;

	void Start () 
	{
	

		levelfailed.SetActive (false);
	}
	
	void OnEnable () {

	}

	void Update()
	{

	}

	public void ShowRewardedAd()
	{
		admob.Admob.Instance().removeBanner("defaultBanner");
		Debug.Log ("call shown.");
		if (Advertisement.IsReady("rewardedVideo"))
		{
			var options = new ShowOptions { resultCallback = HandleShowResult };
			Advertisement.Show("rewardedVideo", options);
		}
	}

	private void HandleShowResult(ShowResult result)
	{
		switch (result)
		{
		// Play resumes only after a fully watched video; skipped or failed views just log.
		case ShowResult.Finished:
			Debug.Log("The ad was successfully shown.");

			levelfailed.SetActive (false);
			rcc.SetActive (true);

			bomb.plyr.GetComponent<Rigidbody> ().isKinematic = false;
			Time.timeScale = 1;
			break;
		case ShowResult.Skipped:
			Debug.Log("The ad was skipped before reaching the end.");
			break;
		case ShowResult.Failed:
			Debug.LogError("The ad failed to be shown.");
			break;
		}
	}
}

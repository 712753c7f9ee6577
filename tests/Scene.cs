using System.Collections.Generic;
using admob;
using Heyzap;
using StartApp;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The engine and the game keep static state, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// What a scene's build does in the tests: objects by name and tag, as the Inspector would fill a
// script's fields, and what the screen shows.
static class Scene {
	static readonly List<GameObject> made = new List<GameObject> ();

	// An empty world and no saved keys; each test sets the game's statics it relies on.
	public static void Clear () {
		Engine.Reset ();
		PlayerPrefs.DeleteAll ();
		made.Clear ();
	}

	public static GameObject Make (string name, string tag = "Untagged") {
		GameObject go = new GameObject (name);
		go.tag = tag;
		made.Add (go);
		return go;
	}

	public static GameObject[] Many (string name, int count) {
		GameObject[] objects = new GameObject[count];
		for (int i = 0; i < count; i++) {
			objects[i] = Make (name + i);
		}
		return objects;
	}

	// Out of the scene, serving Instantiate only.
	public static GameObject Prefab (string name, string tag) {
		GameObject go = Make (name, tag);
		go.AddComponent<Rigidbody> ();
		Engine.Prefab (go);
		return go;
	}

	// The four truck prefabs that spawnbus picks from.
	public static GameObject[] Buses () {
		GameObject[] buses = new GameObject[4];
		for (int i = 0; i < 4; i++) {
			buses[i] = Prefab ("bus" + i, "Player");
		}
		return buses;
	}

	// A player's vehicle: tagged "Player", with a Rigidbody.
	public static GameObject Player () {
		GameObject go = Make ("truck", "Player");
		go.AddComponent<Rigidbody> ();
		return go;
	}

	// "1" for each shown object, "0" for each hidden one.
	public static string On (params GameObject[] objects) {
		string on = "";
		foreach (GameObject go in objects) {
			on += go.activeSelf ? "1" : "0";
		}
		return on;
	}

	// Every object made so far, shown or hidden.
	public static string State () {
		return On (made.ToArray ());
	}

	// The four ad services ready, as AdInitialization leaves them.
	public static void ReadyAds () {
		Admob.Instance ().initAdmob ("banner", "interstitial");
		Admob.Instance ().loadInterstitial ();
		Advertisement.Initialize ("game");
		HeyzapAds.Start ("publisher", HeyzapAds.FLAG_NO_OPTIONS);
		HZInterstitialAd.Fetch ();
		StartAppWrapper.init ();
		StartAppWrapper.loadAd ();
	}

	// Interstitials shown so far: Unity Ads, Heyzap, AdMob, StartApp.
	public static int[] AdsShown () {
		return new[] { Advertisement.shown, HZInterstitialAd.shown, Admob.Instance ().shown, StartAppWrapper.shown };
	}

	public static bool Banner (string name) {
		return Admob.Instance ().banners.Contains (name);
	}
}

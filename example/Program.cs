// The host's part, as Unity's scenes and player would play it: the build list of five scenes, each
// built with only the objects, tags and Inspector fields that its scripts read, then the main path
// played as a player would, printing what the screen shows, read from the game's objects.
//   dotnet run --project example [level]     (level 1 by default)
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The screen lines printed below depend on the order of calls here. The first Step performs a
/// requested load at its end, and the new scene's Start waits for the next Step. Each builder fills
/// the static fields with the scene it has just built.
/// </summary>
static class Program {
	/// <summary>
	/// The index here is the build index that Application.loadedLevel holds and Say prints.
	/// levelselection loads loadedLevel + 1, so "level" must come right after "levelselct".
	/// </summary>
	static readonly string[] scenes = { "splash", "menu", "level mode", "levelselct", "level" };
	// The keys that failedlevel saves and unlocking reads, level 1 first.
	static readonly string[] keys = { "one", "two", "three", "for", "fiv", "six", "svn", "et", "nine", "ten",
		"elvn", "twlve", "thrten", "forten", "fiftn", "sixten", "svntn", "etn", "nintn", "twnty" };
	/// <summary>
	/// These are assigned by the scene builders below. After a load, each field still points at
	/// objects of the scene that was replaced.
	/// </summary>
	static mainloading loading;
	static carselection chooser;
	static truckss trucks;
	static truckunlock unlock;
	static play select;
	static nextlevelselection mode;
	static unlocking locks;
	static levelselection levels;
	static park parking;
	static timesss timer;
	static failedlevel panel;

	static int Main (string[] args) {
		// A first argument that is not a number makes int.Parse throw.
		int level = args.Length > 0 ? int.Parse (args[0]) : 1;
		Action[] builds = { Splash, Menu, Mode, LevelSelect, Level };
		for (int i = 0; i < scenes.Length; i++) {
			SceneManager.AddScene (scenes[i], builds[i]);
		}
		// Only requests scene 0; the Step below builds it.
		Application.LoadLevel (0);
		Engine.Step (0.02f);
		Engine.Run (1);
		Say ("loading " + loading.mytex.text);
		Engine.Run (2);
		Say ("loading " + loading.mytex.text + "; " + Ads ());
		// One more Step is needed so that Start has run for the menu scene before its trucks are
		// read.
		Engine.Run (3);
		Engine.Step (0.02f);
		Say (Trucks ());
		chooser.onpressedbutton ("next");
		Engine.Step (0.02f);
		Say ("next: " + Trucks ());
		chooser.onpressedbutton ("back");
		Engine.Step (0.02f);
		Say ("back: " + Trucks ());
		select.button ("select");
		Say ("select: tap sound " + (select.click.GetComponent<AudioSource> ().isPlaying ? "playing" : "silent") + ", loading panel " + On (select.loding));
		// Two steps: one carries out any load the button requested, and the other starts the new
		// scene's scripts before they are used.
		Engine.Step (0.02f);
		Engine.Step (0.02f);
		mode.buttonpressed ("levelselection");
		Say ("levelselection pressed");
		Engine.Step (0.02f);
		Engine.Step (0.02f);
		Say (Locks ());
		levels.buttonpressed (level);
		Say ("level " + level + " chosen");
		Engine.Step (0.02f);
		Engine.Step (0.02f);
		// The four template buses were taken out of the scene by Engine.Prefab, so this search can
		// only find a spawned clone, which copies the Player tag.
		GameObject truck = GameObject.FindGameObjectWithTag ("Player");
		if (truck == null) {
			Say ("level " + levelselection.counter + ": no truck spawned (spawnbus covers levels 1 to 10)");
			// Running out of trucks is not an error, so the exit code is still 0.
			return 0;
		}
		Say (truck.name + " spawned at " + truck.transform.position + ", timer " + timer.txt.text);
		// Sends OnTriggerEnter to both objects, adding a Collider to either one that has none, so
		// that the park script gets an argument.
		Engine.Enter (truck, parking.gameObject);
		Engine.Step (0.02f);
		Say ("truck in the park: frozen " + truck.GetComponent<Rigidbody> ().isKinematic + ", success text " + On (parking.succestext) + ", controls " + On (parking.rcc));
		// Run(4) plays 200 frames of 0.02 s.
		Engine.Run (4);
		Say ("4 s later: success panel " + On (parking.success) + "; " + Ads ());
		panel.button ("next");
		// Run(0.5) plays 25 frames, and the extra Step after the second half second lets the
		// reloaded scene start before its locks are read.
		Engine.Run (0.5f);
		Say ("next: saved " + Saved () + ", loading panel " + On (panel.loding));
		Engine.Run (0.5f);
		Engine.Step (0.02f);
		Say (Locks ());
		return 0;
	}

	static void Say (string screen) {
		Console.WriteLine ("[" + Time.time.ToString ("F2") + " s, " + scenes[Application.loadedLevel] + "] " + screen);
	}

	static string On (GameObject go) {
		// Reads activeSelf only, so a shown object under a hidden parent still reads as "shown".
		return go.activeSelf ? "shown" : "hidden";
	}

	static string Ads () {
		return "ads shown: AdMob " + admob.Admob.Instance ().shown + ", Unity Ads " + UnityEngine.Advertisements.Advertisement.shown
			+ ", Heyzap " + Heyzap.HZInterstitialAd.shown + ", StartApp " + StartApp.StartAppWrapper.shown
			+ "; banners on screen: " + string.Join (", ", admob.Admob.Instance ().banners);
	}

	static string Trucks () {
		// Gives the index of the first active truck, or -1 when none is active.
		int shown = Array.FindIndex (trucks.trucks, t => t.activeSelf);
		return "truck " + shown + " shown, " + (unlock.select.activeSelf ? "select" : "unlock") + " button shown, next arrow "
			+ On (chooser.sarBtn[0]) + ", back arrow " + On (chooser.sarBtn[1]);
	}

	/// <summary>
	/// Lists the 1-based numbers of inactive locks. For example, with locks 1 and 2 off it gives
	/// "18 of 20 locks on; unlocked: 1 2". The 20 is fixed text and is not the array length.
	/// </summary>
	static string Locks () {
		string off = "";
		for (int i = 0; i < locks.locks.Length; i++) {
			off += locks.locks[i].activeSelf ? "" : " " + (i + 1);
		}
		return Array.FindAll (locks.locks, l => l.activeSelf).Length + " of 20 locks on" + (off == "" ? "" : "; unlocked:" + off);
	}

	/// <summary>
	/// Keys holding 0, or never set, are skipped. A key "two" holding 1 adds "\"two\" = 1" to the
	/// result.
	/// </summary>
	static string Saved () {
		string saved = "";
		foreach (string key in keys) {
			saved += PlayerPrefs.GetInt (key) == 0 ? "" : "\"" + key + "\" = " + PlayerPrefs.GetInt (key) + " ";
		}
		return saved.Trim ();
	}

	/// <summary>
	/// The GameObject constructor adds the object to the current scene, and its scripts wake at the
	/// next step.
	/// </summary>
	static GameObject Make (string name, string tag = "Untagged") {
		GameObject go = new GameObject (name);
		go.tag = tag;
		return go;
	}

	/// <summary>
	/// Names run from name0 to name(count-1).
	/// </summary>
	static GameObject[] Many (string name, int count) {
		GameObject[] objects = new GameObject[count];
		for (int i = 0; i < count; i++) {
			objects[i] = Make (name + i);
		}
		return objects;
	}

	static void Splash () {
		GameObject canvas = Make ("loading");
		loading = canvas.AddComponent<mainloading> ();
		loading.sl = Make ("bar").AddComponent<Slider> ();
		loading.sl.maxValue = 100;
		loading.mytex = Make ("percent").AddComponent<Text> ();
		canvas.AddComponent<AdInitialization> ();
	}

	static void Menu () {
		GameObject menu = Make ("menu");
		chooser = menu.AddComponent<carselection> ();
		chooser.sarBtn = new[] { Make ("next arrow"), Make ("back arrow") };
		// The back arrow starts hidden, and Trucks reports both arrows after each press.
		chooser.sarBtn[1].SetActive (false);
		trucks = menu.AddComponent<truckss> ();
		trucks.trucks = Many ("truck", 4);
		unlock = menu.AddComponent<truckunlock> ();
		unlock.select = Make ("select");
		unlock.unlock = Make ("unlock");
		select = menu.AddComponent<play> ();
		select.loding = Make ("loading panel");
		// Only the tag lets scripts find this sound, because the object is kept in no field.
		Make ("tap", "tap").AddComponent<AudioSource> ();
		GameObject music = Make ("music");
		music.AddComponent<AudioSource> ();
		music.AddComponent<soundoffon> ().soundsbutton = Many ("sound button", 2);
	}

	static void Mode () {
		GameObject screen = Make ("mode");
		mode = screen.AddComponent<nextlevelselection> ();
		screen.AddComponent<freemode> ();
	}

	static void LevelSelect () {
		GameObject screen = Make ("levels");
		locks = screen.AddComponent<unlocking> ();
		locks.locks = Many ("lock", 20);
		levels = screen.AddComponent<levelselection> ();
	}

	/// <summary>
	/// Puts the object tagged "AmbulancePos" at (12, 0, 40).
	/// </summary>
	static void Level () {
		Make ("start", "AmbulancePos").transform.position = new Vector3 (12, 0, 40);
		GameObject[] buses = Many ("truck", 4);
		foreach (GameObject bus in buses) {
			bus.tag = "Player";
			bus.AddComponent<Rigidbody> ();
			// Makes the bus a template only. It is not in the scene, so it gets no messages and
			// tag searches skip it.
			Engine.Prefab (bus);
		}
		Make ("spawner").AddComponent<spawnbus> ().buses = buses;
		GameObject controls = Make ("controls");
		Make ("descam", "descam");
		Make ("camera", "MainCamera");
		Make ("sound", "sound").AddComponent<AudioListener> ();
		parking = Make ("park").AddComponent<park> ();
		parking.success = Make ("success panel");
		// Hidden at the start, so that On reports when the level shows it.
		parking.success.SetActive (false);
		parking.succestext = Make ("success text");
		// park, timesss and failedlevel all share this one controls object.
		parking.rcc = controls;
		timer = Make ("timer").AddComponent<timesss> ();
		timer.txt = Make ("time").AddComponent<Text> ();
		timer.failed = Make ("failed panel");
		timer.crashed = Make ("crash panel");
		timer.rcc = controls;
		panel = Make ("level panel").AddComponent<failedlevel> ();
		panel.pauseoption = Make ("pause panel");
		panel.loding = Make ("level loading panel");
		panel.rcc = controls;
		panel.music = Make ("level music");
		panel.music.AddComponent<AudioSource> ();
		panel.soundplayoff = Many ("level sound button", 2);
	}
}

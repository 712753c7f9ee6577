/*
 * Exercises the menu-side scripts (splash and ad start-up, music toggles, truck chooser, mode
 * screen, level select and unlock keys) by building their objects or loading registered scenes by
 * index or name. Each test then steps time and checks active states, ad counts, PlayerPrefs keys
 * and Application.loadedLevel. Splash keeps the loader's mainloading in a static field so a test
 * can read its text after the scene has been built. The failed-level panel and the parked win are
 * borrowed from LevelTests.
 */
using admob;
using Heyzap;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MenuTests {
	static mainloading loading;

	/// <summary>
	/// The splash scene's builder. A maxValue of 100 lets the bar hold percent values, and the
	/// Slider keeps them within that range.
	/// </summary>
	static void Splash () {
		GameObject canvas = Scene.Make ("loading");
		loading = canvas.AddComponent<mainloading> ();
		loading.sl = Scene.Make ("bar").AddComponent<Slider> ();
		loading.sl.maxValue = 100;
		loading.mytex = Scene.Make ("percent").AddComponent<Text> ();
		canvas.AddComponent<AdInitialization> ();
	}

	// The bar fills 40 a second up to 100%; the ad services start and the AdMob
	// interstitial shows; after 6 s the next scene opens without "defaultBanner".
	[Fact]
	public void SplashFillsTheBarShowsAnAdAndOpensTheMenu () {
		// Splash is index 0 and menu is 1. After the load frame, 0.52 s at 40 a second is 20.8,
		// shown as "20%". By then every service reports ready, one interstitial is counted and
		// both banners are up.
		Scene.Clear ();
		SceneManager.AddScene ("splash", Splash);
		SceneManager.AddScene ("menu", () => Scene.Make ("menu").AddComponent<removeads> ());
		Application.LoadLevel (0);
		Engine.Step (0.02f);
		Engine.Run (0.52f);
		Assert.Equal ("20%", loading.mytex.text);
		Assert.True (Advertisement.IsReady () && HZInterstitialAd.IsAvailable ());
		Assert.Equal (new[] { 0, 0, 1, 0 }, Scene.AdsShown ());
		Assert.True (Scene.Banner ("defaultBanner") && Scene.Banner ("Native3"));
		// At 5.54 s the bar reads "100%", yet the menu opens only between 5.54 and 6.14 s, and
		// with no banner left. A showads object then brings defaultBanner back.
		Engine.Run (5);
		Assert.Equal ("100%", loading.mytex.text);
		Assert.Equal (0, Application.loadedLevel);

		Engine.Run (0.6f);
		Assert.Equal (1, Application.loadedLevel);
		Assert.Empty (Admob.Instance ().banners);
		Scene.Make ("banner").AddComponent<showads> ();
		Engine.Step (0.02f);
		Assert.True (Scene.Banner ("defaultBanner"));
	}

	// With ADSUNLOCK 1 no ad service starts and the menu still opens after 6 s; then neither the mode
	// screen, the level's start nor a park win shows an ad or "defaultBanner".
	[Fact]
	public void PaidSplashStartsNoAdServiceButStillOpensTheMenu () {
		// With ADSUNLOCK 1 set before the splash, no service is ready and no banner shows at 5.9
		// s, and the menu (index 1) still loads between 5.9 and 6.1 s.
		Scene.Clear ();
		PlayerPrefs.SetInt ("ADSUNLOCK", 1);
		GameObject truck = null;
		park goal = null;
		SceneManager.AddScene ("splash", Splash);
		SceneManager.AddScene ("level mode", () => Scene.Make ("mode").AddComponent<showads> ());
		SceneManager.AddScene ("level", () => {
			truck = Scene.Player ();
			goal = LevelTests.Park ();
			Scene.Make ("pause").AddComponent<pause> ().pauseScreen = Scene.Make ("pause panel");
		});
		Application.LoadLevel (0);
		Engine.Run (5.9f);
		Assert.False (Advertisement.IsReady () || HZInterstitialAd.IsAvailable () || Admob.Instance ().isInterstitialReady ());
		Assert.Empty (Admob.Instance ().banners);
		Assert.Equal (0, Application.loadedLevel);
		Engine.Run (0.2f);
		Assert.Equal (1, Application.loadedLevel);

		// Loading "level" by name picks index 2. The park win still shows its success panel within
		// 4.1 s, with no ad counted.
		Application.LoadLevel ("level");
		Engine.Run (0.1f);
		Assert.Empty (Admob.Instance ().banners);
		Engine.Enter (truck, goal.gameObject);
		Engine.Run (4.1f);
		Assert.True (goal.success.activeSelf);
		Assert.Equal (new[] { 0, 0, 0, 0 }, Scene.AdsShown ());
	}

	// The menu music plays at start; "soundon" stops it and swaps the buttons, "soundoff"
	// plays it again.
	[Fact]
	public void MenuMusicButtonsStopAndPlayTheMusic () {
		// The AudioSource and soundoffon share one object, so the buttons act on that source.
		Scene.Clear ();
		GameObject music = Scene.Make ("music");
		AudioSource source = music.AddComponent<AudioSource> ();
		soundoffon sound = music.AddComponent<soundoffon> ();
		sound.soundsbutton = Scene.Many ("button", 2);
		Engine.Step (0.02f);
		Assert.True (source.isPlaying);
		Assert.Equal ("10", Scene.On (sound.soundsbutton));
		sound.soundeffect ("soundon");
		Assert.False (source.isPlaying);
		Assert.Equal ("01", Scene.On (sound.soundsbutton));
		sound.soundeffect ("soundoff");
		Assert.True (source.isPlaying);
		Assert.Equal ("10", Scene.On (sound.soundsbutton));
	}

	// Next and back step the truck 0..3; only the chosen truck shows, and select shows for
	// truck 0 and for a truck whose key is 1.
	[Fact]
	public void TruckChooserStepsTheTruckAndShowsSelectOrUnlock () {
		Scene.Clear ();
		// Key "truck2" at 1 marks truck 2 as unlocked, so select shows for it, while truck 1 and
		// truck 3 show unlock.
		PlayerPrefs.SetInt ("truck2", 1);
		GameObject menu = Scene.Make ("menu");
		carselection chooser = menu.AddComponent<carselection> ();
		chooser.sarBtn = Scene.Many ("arrow", 2);
		truckss shown = menu.AddComponent<truckss> ();
		shown.trucks = Scene.Many ("truck", 4);
		truckunlock unlock = menu.AddComponent<truckunlock> ();
		unlock.select = Scene.Make ("select");
		unlock.unlock = Scene.Make ("unlock");
		Engine.Step (0.02f);
		Assert.Equal ("1000", Scene.On (shown.trucks));
		Assert.Equal ("10", Scene.On (unlock.select, unlock.unlock));

		chooser.onpressedbutton ("next");
		Engine.Step (0.02f);
		Assert.Equal (1, carselection.loadedVehicle);
		Assert.Equal ("0100", Scene.On (shown.trucks));
		Assert.Equal ("01", Scene.On (unlock.select, unlock.unlock));

		chooser.onpressedbutton ("next");
		Engine.Step (0.02f);
		Assert.Equal ("10", Scene.On (unlock.select, unlock.unlock));

		// At truck 3 only the second arrow is on. Three backs before one frame take the choice to
		// 0 and leave only the first arrow.
		chooser.onpressedbutton ("next");
		Engine.Step (0.02f);
		Assert.Equal ("0001", Scene.On (shown.trucks));
		Assert.Equal ("01", Scene.On (chooser.sarBtn));
		Assert.Equal ("01", Scene.On (unlock.select, unlock.unlock));

		chooser.onpressedbutton ("back");
		chooser.onpressedbutton ("back");
		chooser.onpressedbutton ("back");
		Engine.Step (0.02f);
		Assert.Equal (0, carselection.loadedVehicle);
		Assert.Equal ("10", Scene.On (chooser.sarBtn));
		Assert.Equal ("1000", Scene.On (shown.trucks));
		Assert.Equal ("10", Scene.On (unlock.select, unlock.unlock));
	}

	// Select plays the tap sound, shows the loading panel and opens "level mode".
	[Fact]
	public void SelectPlaysTheTapShowsLoadingAndOpensTheModeScreen () {
		// "menu" is 0 and "level mode" is 1. The press plays the tagged tap and shows the loading
		// panel at once; the next frame loads index 1.
		Scene.Clear ();
		SceneManager.AddScene ("menu", () => { });
		SceneManager.AddScene ("level mode", () => { });
		AudioSource tap = Scene.Make ("tap", "tap").AddComponent<AudioSource> ();
		play select = Scene.Make ("play").AddComponent<play> ();
		select.loding = Scene.Make ("loading");
		Engine.Step (0.02f);
		Assert.False (select.loding.activeSelf);
		select.button ("select");
		Assert.True (tap.isPlaying && select.loding.activeSelf);
		Engine.Step (0.02f);
		Assert.Equal (1, Application.loadedLevel);
	}

	// The mode screen opens either level select; free mode sets iscarspawn and counter 0; a
	// level chosen after free mode spawns one truck.
	[Fact]
	public void ModeScreenOpensTheLevelSelectsAndFreeMode () {
		// Indices follow registration: "level mode" 0, "levelselct 1" 1, "freemode" 2,
		// "levelselct" 3 and "level" 4. "levelselection" opens 3, "levelselection1" opens 1, and
		// free mode opens 2.
		Scene.Clear ();
		carselection.loadedVehicle = 3;
		levelselection.counter = 5;
		levelselection levels = null;
		foreach (string name in new[] { "level mode", "levelselct 1", "freemode" }) {
			SceneManager.AddScene (name, () => { });
		}
		SceneManager.AddScene ("levelselct", () => levels = Scene.Make ("levels").AddComponent<levelselection> ());
		SceneManager.AddScene ("level", () => {
			Scene.Make ("start", "AmbulancePos");
			Scene.Make ("spawner").AddComponent<spawnbus> ().buses = Scene.Buses ();
		});
		GameObject screen = Scene.Make ("mode");
		nextlevelselection next = screen.AddComponent<nextlevelselection> ();
		freemode free = screen.AddComponent<freemode> ();
		next.buttonpressed ("levelselection");
		Engine.Step (0.02f);
		Assert.Equal (3, Application.loadedLevel);
		next.buttonpressed ("levelselection1");
		Engine.Step (0.02f);
		Assert.Equal (1, Application.loadedLevel);
		free.buttonpressed ();
		Engine.Step (0.02f);
		Assert.Equal (2, Application.loadedLevel);
		Assert.True (freemode.iscarspawn);
		Assert.Equal (0, levelselection.counter);

		// The level panel's "next" opens the level select straight from free mode.
		Application.LoadLevel ("levelselct");
		// Choosing level 2 after free mode gives exactly one Player, so the free-mode extra spawn
		// is not carried into the chosen level.
		Engine.Step (0.02f);
		levels.buttonpressed (2);
		Engine.Step (0.02f);
		Assert.Single (GameObject.FindGameObjectsWithTag ("Player"));
	}

	// A cleared level's lock is hidden; a level button sets counter and opens the next scene.
	[Fact]
	public void LevelSelectHidesClearedLocksAndOpensTheChosenLevel () {
		// "svn" at 7 hides only lock index 6, and "one" at 2 hides nothing. Button 12 sets counter
		// 12 and loads index 2.
		Scene.Clear ();
		PlayerPrefs.SetInt ("svn", 7);
		PlayerPrefs.SetInt ("one", 2);
		unlocking locks = null;
		levelselection levels = null;
		SceneManager.AddScene ("menu", () => { });
		SceneManager.AddScene ("levelselct", () => {
			GameObject screen = Scene.Make ("levels");
			locks = screen.AddComponent<unlocking> ();
			locks.locks = Scene.Many ("lock", 20);
			levels = screen.AddComponent<levelselection> ();
		});
		SceneManager.AddScene ("level", () => { });
		Application.LoadLevel (1);
		Engine.Step (0.02f);
		Engine.Step (0.02f);
		Assert.Equal ("111111011111" + "11111111", Scene.On (locks.locks));
		levels.buttonpressed (12);
		Engine.Step (0.02f);
		Assert.Equal (12, levelselection.counter);
		Assert.Equal (2, Application.loadedLevel);
	}

	// failedlevel's "next" saves each level's own key, the one unlocking reads for its lock.
	[Fact]
	public void NextOnEachLevelUnlocksThatLevel () {
		// For level 3 the expected string is "11", then "0", then seventeen "1"s: only the lock
		// read from that level's saved key is hidden.
		for (int level = 1; level <= 20; level++) {
			Scene.Clear ();
			levelselection.counter = level;
			failedlevel panel = LevelTests.Panel ();
			Engine.Step (0.02f);
			panel.button ("next");
			unlocking locks = Scene.Make ("levels").AddComponent<unlocking> ();
			locks.locks = Scene.Many ("lock", 20);
			Engine.Step (0.02f);
			Assert.Equal (new string ('1', level - 1) + "0" + new string ('1', 20 - level), Scene.On (locks.locks));
		}
	}

	// A button given a string it does not know changes nothing.
	[Fact]
	public void ButtonsIgnoreUnknownStrings () {
		// Every call below passes a string its handler does not answer. pages gets "next", though
		// it answers "nex". Counter 3 with "three" still 0 shows that "continue" saved nothing,
		// and the music still plays after two seconds.
		Scene.Clear ();
		SceneManager.AddScene ("menu", () => { });
		SceneManager.AddScene ("level", () => { });
		levelselection.counter = 3;
		GameObject screen = Scene.Make ("screen");
		screen.AddComponent<AudioSource> ();
		screen.AddComponent<soundoffon> ().soundsbutton = Scene.Many ("sound", 2);
		play select = screen.AddComponent<play> ();
		select.loding = Scene.Make ("loading");
		nextlevelselection next = screen.AddComponent<nextlevelselection> ();
		carselection chooser = screen.AddComponent<carselection> ();
		chooser.sarBtn = Scene.Many ("arrow", 2);
		failedlevel panel = screen.AddComponent<failedlevel> ();
		panel.music = Scene.Make ("music");
		panel.music.AddComponent<AudioSource> ();
		panel.soundplayoff = Scene.Many ("level sound", 2);
		panel.loding = Scene.Make ("level loading");
		tilt steering = screen.AddComponent<tilt> ();
		steering.soundsbutton = Scene.Many ("tilt sound", 2);
		steering.rcc = Scene.Many ("tilt controls", 2);
		leftandrightbutton pages = screen.AddComponent<leftandrightbutton> ();
		pages.leftrightbuttons = Scene.Many ("page", 2);
		pages.nxtbutton = Scene.Make ("next page");
		pages.bckbutton = Scene.Make ("back page");
		Engine.Step (0.02f);
		string before = Scene.State ();

		screen.GetComponent<soundoffon> ().soundeffect ("mute");
		select.button ("start");
		next.buttonpressed ("levels");
		chooser.onpressedbutton ("forward");
		panel.button ("continue");
		steering.soundeffect ("wheel");
		pages.button ("next");
		Engine.Run (2);
		Assert.Equal (before, Scene.State ());
		Assert.True (screen.GetComponent<AudioSource> ().isPlaying && panel.music.GetComponent<AudioSource> ().isPlaying);
		Assert.Equal (0, carselection.loadedVehicle);
		Assert.Equal (0, Application.loadedLevel);
		Assert.Equal (0, PlayerPrefs.GetInt ("three"));
	}
}

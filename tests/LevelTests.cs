/*
 * Drives the level scripts through Scene and Engine. Each test clears the scene, sets the static
 * fields the scripts read (level counter, chosen truck, free mode, ad keys), and builds objects by
 * hand or inside a scene registered with SceneManager.AddScene. It then advances time with Step
 * and Run and checks which objects are active, how many ads were counted and which scene index
 * loaded. Statics such as levelselection.counter, destroy.counter and the istru flags outlive a
 * test, so a test sets the ones it relies on before its first frame. Stage, Panel, Park, Timer and
 * Bomb wire each script's fields to fresh named objects.
 */
using System.Collections.Generic;
using admob;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class LevelTests {
	/// <summary>
	/// The counter is set before the stage object exists, so pumps sees the level on its first
	/// frame. The array lengths (20 levels and objectives, 4 stations, signs, points and arrows, 3
	/// cameras) are the lengths the expected On strings are written against.
	/// </summary>
	static pumps Stage (int counter) {
		levelselection.counter = counter;
		pumps stage = Scene.Make ("stage").AddComponent<pumps> ();
		stage.Levels = Scene.Many ("level", 20);
		stage.objectives = Scene.Many ("objective", 20);
		stage.station = Scene.Many ("station", 4);
		stage.parksign = Scene.Many ("sign", 4);
		stage.rccandothercamera = Scene.Many ("camera", 3);
		stage.pointinsteadpark = Scene.Many ("point", 4);
		stage.arrow = Scene.Many ("arrow", 4);
		return stage;
	}

	/// <summary>
	/// World-space forward axis of the object. A compass at the origin aiming at a target at
	/// (10,0,0) gives x of about 1, and one aiming at (0,0,-10) gives z of about -1.
	/// </summary>
	static Vector3 Facing (Transform transform) {
		return transform.rotation * Vector3.forward;
	}

	// Level 1 shows stage 1, spawns the chosen truck at "AmbulancePos", holds the camera,
	// controls and parking target back, hides the panels, aims at "park" and freezes the doors.
	[Fact]
	public void LevelOneSetsUpTheStageTruckCamerasAndDoors () {
		// The level is built inside a registered scene, so it arrives through the same load path
		// as in play. The locals are captured so the test can reach its parts after the load.
		Scene.Clear ();
		carselection.loadedVehicle = 2;
		freemode.iscarspawn = false;
		pumps stage = null;
		cameraoff intro = null;
		parktruekrna reveal = null;
		checkpoi panels = null;
		ArrowPointing compass = null;
		truckAndTanker tanker = null;
		GameObject levelCamera = null;
		SceneManager.AddScene ("level", () => {
			stage = Stage (1);
			Scene.Make ("start", "AmbulancePos").transform.position = new Vector3 (5, 0, 9);
			Scene.Make ("spawner").AddComponent<spawnbus> ().buses = Scene.Buses ();
			levelCamera = Scene.Make ("level camera", "levelcam");
			intro = Scene.Make ("intro").AddComponent<cameraoff> ();
			intro.rcc = Scene.Make ("controls");
			reveal = Scene.Make ("reveal").AddComponent<parktruekrna> ();
			reveal.prk = Scene.Make ("parking target");
			panels = Scene.Make ("panels").AddComponent<checkpoi> ();
			panels.successtxt = Scene.Make ("success text");
			panels.levelclear = Scene.Make ("level clear");
			Scene.Make ("park", "park").transform.position = new Vector3 (10, 0, 0);
			compass = Scene.Make ("compass").AddComponent<ArrowPointing> ();
			tanker = Scene.Make ("tanker").AddComponent<truckAndTanker> ();
			tanker.trailer = Scene.Make ("trailer");
			tanker.truck = Scene.Make ("tanker truck");
			tanker.succestext = Scene.Make ("tanker text");
			tanker.rcc = Scene.Make ("tanker controls");
			tanker.park = Scene.Make ("tanker park");
			tanker.doorrs = Scene.Many ("door", 2);
			tanker.doorrs[0].AddComponent<Animator> ();
			tanker.doorrs[1].AddComponent<Animator> ();
			tanker.colliderdoor = Scene.Make ("door collider");
			tanker.colliderdoor.SetActive (false);
		});
		// LoadLevel only queues index 0. The first Step ends with that load, and the second gives
		// the newly built scripts a frame to run before the checks.
		Application.LoadLevel (0);
		Engine.Step (0.02f);
		Engine.Step (0.02f);

		// Stage 1 expects only the first of the 20 levels and objectives on, cameras 0 and 2 of
		// three, station 0 only, and all four park signs.
		Assert.Equal ("1" + new string ('0', 19), Scene.On (stage.Levels));
		Assert.Equal ("1" + new string ('0', 19), Scene.On (stage.objectives));
		Assert.Equal ("101", Scene.On (stage.rccandothercamera));
		Assert.Equal ("1000", Scene.On (stage.station));
		Assert.Equal ("1111", Scene.On (stage.parksign));
		// With truck 2 chosen and free mode off, exactly one bus2 clone is tagged Player, and it
		// takes the z of "AmbulancePos" (9).
		GameObject truck = GameObject.FindGameObjectWithTag ("Player");
		Assert.Equal ("bus2(Clone)", truck.name);
		Assert.Equal (9f, truck.transform.position.z);
		Assert.Equal ("00", Scene.On (levelCamera, intro.rcc));
		Assert.Equal ("000", Scene.On (reveal.prk, panels.successtxt, panels.levelclear));
		// The park is at (10,0,0), so aiming at it gives forward x of 1 to three decimals.
		Assert.Equal (1f, Facing (compass.transform).x, 3);
		// The door Animator is stopped at speed 0, and the door collider, made inactive while the
		// scene was built, is now on.
		Assert.Equal (0f, tanker.doorrs[0].GetComponent<Animator> ().speed);
		Assert.True (tanker.colliderdoor.activeSelf);

		// After the two 0.02 s steps, 6.34 s still has the level camera and controls off and 6.54
		// s has both on, so the switch falls between. The parking target is still hidden at 6.54 s
		// and shows by 10.14 s.
		Engine.Run (6.3f);
		Assert.Equal ("00", Scene.On (levelCamera, intro.rcc));
		Engine.Run (0.2f);
		Assert.Equal ("11", Scene.On (levelCamera, intro.rcc));
		Assert.False (reveal.prk.activeSelf);
		Engine.Run (3.6f);
		Assert.True (reveal.prk.activeSelf);
	}

	// pumps on a target-point stage, on an arrow stage, and with a counter outside 1..20; citylevels'
	// two layouts; ArrowPointing aims at "point" on stage 3.
	[Fact]
	public void StagesPickTheirPointArrowLayoutAndTarget () {
		// Stage 3 is a target-point stage: only the first point object is on, the middle camera,
		// no park signs, and of the first four levels only index 2.
		Scene.Clear ();
		pumps stage = Stage (3);
		citylevels city = Scene.Make ("city").AddComponent<citylevels> ();
		city.level = Scene.Many ("layout", 2);
		city.pos = Scene.Many ("position", 2);
		Scene.Make ("park", "park").transform.position = new Vector3 (10, 0, 0);
		// On this stage the compass turns to the "point" at (0,0,-10) instead of the park at
		// (10,0,0), giving forward z of -1.
		Scene.Make ("point", "point").transform.position = new Vector3 (0, 0, -10);
		ArrowPointing compass = Scene.Make ("compass").AddComponent<ArrowPointing> ();
		Engine.Step (0.02f);
		Assert.Equal ("1000", Scene.On (stage.pointinsteadpark));
		Assert.Equal ("010", Scene.On (stage.rccandothercamera));
		Assert.Equal ("0000", Scene.On (stage.parksign));
		Assert.Equal ("0010", Scene.On (stage.Levels[0], stage.Levels[1], stage.Levels[2], stage.Levels[3]));
		// On stage 3 citylevels keeps its first layout and first position on and turns the second
		// pair off.
		Assert.Equal ("1010", Scene.On (city.level[0], city.level[1], city.pos[0], city.pos[1]));
		Assert.Equal (-1f, Facing (compass.transform).z, 3);

		// Each case starts from Scene.Clear with fresh objects. Stage 4 is an arrow stage: first
		// arrow only, stations 1 and 2, park signs all but index 1, all four points, and
		// citylevels switches to its second layout and position.
		Scene.Clear ();
		stage = Stage (4);
		city = Scene.Make ("city").AddComponent<citylevels> ();
		city.level = Scene.Many ("layout", 2);
		city.pos = Scene.Many ("position", 2);
		Engine.Step (0.02f);
		Assert.Equal ("1000", Scene.On (stage.arrow));
		Assert.Equal ("0110", Scene.On (stage.station));
		Assert.Equal ("1011", Scene.On (stage.parksign));
		Assert.Equal ("1111", Scene.On (stage.pointinsteadpark));
		Assert.Equal ("0101", Scene.On (city.level[0], city.level[1], city.pos[0], city.pos[1]));

		// Counter 21 is outside 1..20. After one frame Scene.State holds no "0", so no object was
		// switched off for an unknown level.
		Scene.Clear ();
		Stage (21);
		Engine.Step (0.02f);
		Assert.DoesNotContain ("0", Scene.State ());
	}

	/// <summary>
	/// Builds a level with only a start point and a spawner, loads it with the given truck, level
	/// and free-mode flag, and returns the names of every Player-tagged object after one frame, so
	/// each name is a bus prefab clone.
	/// </summary>
	static List<string> Spawned (int truck, int level, bool free) {
		Scene.Clear ();
		carselection.loadedVehicle = truck;
		levelselection.counter = level;
		freemode.iscarspawn = free;
		SceneManager.AddScene ("level", () => {
			Scene.Make ("start", "AmbulancePos");
			Scene.Make ("spawner").AddComponent<spawnbus> ().buses = Scene.Buses ();
		});
		Application.LoadLevel (0);
		Engine.Step (0.02f);
		return new List<GameObject> (GameObject.FindGameObjectsWithTag ("Player")).ConvertAll (go => go.name);
	}

	// spawnbus: levels 4 and 5 take buses[1]; free mode adds one more; beyond level 10 only free
	// mode spawns.
	[Fact]
	public void SpawnbusPicksTheBusByTruckLevelAndFreeMode () {
		// Truck 2 on level 4 still gives bus1, so the level overrides the choice. Truck 3 on level
		// 7 in free mode gives two bus3 clones. Level 11 spawns nothing without free mode and one
		// bus0 with it.
		Assert.Equal (new[] { "bus1(Clone)" }, Spawned (2, 4, false));
		Assert.Equal (new[] { "bus3(Clone)", "bus3(Clone)" }, Spawned (3, 7, true));
		Assert.Empty (Spawned (0, 11, false));
		Assert.Equal (new[] { "bus0(Clone)" }, Spawned (0, 11, true));
	}

	/// <summary>
	/// Internal so MenuTests reuses it. The music object gets an AudioSource because the panel's
	/// sound buttons start and stop it.
	/// </summary>
	internal static failedlevel Panel () {
		failedlevel panel = Scene.Make ("panel").AddComponent<failedlevel> ();
		panel.music = Scene.Make ("music");
		panel.music.AddComponent<AudioSource> ();
		panel.soundplayoff = Scene.Many ("sound", 2);
		panel.loding = Scene.Make ("loading");
		panel.pauseoption = Scene.Make ("pause panel");
		panel.rcc = Scene.Make ("panel controls");
		return panel;
	}

	/// <summary>
	/// Internal so MenuTests reuses it. Objects tagged "descam", "MainCamera" and "sound" are made
	/// alongside the park. The success panel starts inactive so the test can time when it appears.
	/// </summary>
	internal static park Park () {
		Scene.Make ("descam", "descam");
		Scene.Make ("camera", "MainCamera");
		Scene.Make ("sound", "sound").AddComponent<AudioListener> ();
		park goal = Scene.Make ("park").AddComponent<park> ();
		goal.success = Scene.Make ("success panel");
		goal.success.SetActive (false);
		goal.succestext = Scene.Make ("success text");
		goal.rcc = Scene.Make ("controls");
		return goal;
	}

	// Parking freezes the truck and shows the success text; 4 s later one ad and the
	// success panel; "next" saves the level's key and opens the level select after 1 s.
	[Fact]
	public void ParkingWinsAndNextSavesTheLevel () {
		// Ads are made ready first, so the win has a service to show its ad through.
		Scene.Clear ();
		Scene.ReadyAds ();
		levelselection.counter = 7;
		// Registration order fixes the indices: "level" is 0 and "levelselct" is 1, which the
		// loadedLevel checks rely on.
		SceneManager.AddScene ("level", () => { });
		SceneManager.AddScene ("levelselct", () => { });
		GameObject truck = Scene.Player ();
		park goal = Park ();
		failedlevel panel = Panel ();
		Engine.Step (0.02f);
		// camrotate is read only after the first frame, once park has filled it.
		GameObject overview = goal.camrotate;
		Assert.Equal ("00", Scene.On (overview, goal.succestext));

		// The trigger freezes the truck, turns on the overview and the text, and turns off the
		// controls. At 3.9 s there is no panel and no ad yet; by 4.1 s the text and overview are
		// off, the success panel is on and one ad is counted in the first slot.
		Engine.Enter (truck, goal.gameObject);
		Assert.True (truck.GetComponent<Rigidbody> ().isKinematic);
		Assert.Equal ("110", Scene.On (overview, goal.succestext, goal.rcc));
		Engine.Run (3.9f);
		Assert.False (goal.success.activeSelf);
		Assert.Equal (new[] { 0, 0, 0, 0 }, Scene.AdsShown ());
		Engine.Run (0.2f);
		Assert.Equal ("001", Scene.On (overview, goal.succestext, goal.success));
		Assert.Equal (new[] { 1, 0, 0, 0 }, Scene.AdsShown ());

		// "next" on level 7 stores 7 under "svn" at once. The loading panel shows between 0.4 and
		// 0.6 s after the press, and the level select (index 1) loads between 0.6 and 1.1 s.
		panel.button ("next");
		Assert.Equal (7, PlayerPrefs.GetInt ("svn"));
		Engine.Run (0.4f);
		Assert.False (panel.loding.activeSelf);
		Engine.Run (0.2f);
		Assert.True (panel.loding.activeSelf);
		Assert.Equal (0, Application.loadedLevel);
		Engine.Run (0.5f);
		Assert.Equal (1, Application.loadedLevel);
	}

	// A pickup touched by the Player goes and counts; the text shows the "point"s left.
	[Fact]
	public void CheckpointsGoWhenTouchedAndTheCountDrops () {
		Scene.Clear ();
		// destroy.counter is static and keeps its value between tests, so it is zeroed before
		// counting.
		destroy.counter = 0;
		GameObject truck = Scene.Player ();
		GameObject[] pickups = Scene.Many ("pickup", 3);
		foreach (GameObject pickup in pickups) {
			pickup.tag = "point";
			pickup.AddComponent<destroy> ();
		}
		chckpointcnt count = Scene.Make ("count").AddComponent<chckpointcnt> ();
		count.txt = Scene.Make ("count text").AddComponent<Text> ();
		// Three "point"-tagged pickups give "3". Touching pickup1 and letting two frames pass
		// removes it, raises the static counter to 1 and drops the text to "2".
		Engine.Step (0.02f);
		Assert.Equal ("3", count.txt.text);
		Engine.Enter (truck, pickups[1]);
		Engine.Step (0.02f);
		Engine.Step (0.02f);
		Assert.Null (GameObject.Find ("pickup1"));
		Assert.Equal (1, destroy.counter);
		Assert.Equal ("2", count.txt.text);
	}

	/// <summary>
	/// Wires timesss to a text, both panels and a controls object. The Text component is what the
	/// countdown writes.
	/// </summary>
	static timesss Timer () {
		timesss timer = Scene.Make ("timer").AddComponent<timesss> ();
		timer.txt = Scene.Make ("time").AddComponent<Text> ();
		timer.failed = Scene.Make ("failed panel");
		timer.crashed = Scene.Make ("crash panel");
		timer.rcc = Scene.Make ("controls");
		return timer;
	}

	// The time counts down; at 0 the crash panel and no banner; 4 s later one ad (Heyzap
	// first), the failed panel 0.5 s after, camera off, "sound" listener on, controls off.
	[Fact]
	public void TimeOutCrashesThenFailsWithOneAd () {
		// Level 2 runs 300 s: after 1.5 s, 298.5 is left and shown as "298". At 300.2 s the text
		// reads "0", the crash panel is up and defaultBanner is hidden.
		Scene.Clear ();
		Scene.ReadyAds ();
		levelselection.counter = 2;
		GameObject camera = Scene.Make ("camera", "MainCamera");
		AudioListener listener = Scene.Make ("sound", "sound").AddComponent<AudioListener> ();
		// The listener starts disabled so that its being switched on at failure can be seen.
		listener.enabled = false;
		// The banner is put up first so its hiding at time-out can be checked.
		Admob.Instance ().showBannerRelative (AdSize.SmartBanner, AdPosition.TOP_CENTER, 0, "defaultBanner");
		timesss timer = Timer ();
		Engine.Run (1.5f);
		Assert.Equal ("298", timer.txt.text);
		Engine.Run (298.7f);
		Assert.Equal ("0", timer.txt.text);
		Assert.True (timer.crashed.activeSelf);
		Assert.False (Scene.Banner ("defaultBanner"));
		// The crash panel is still up at 303.8 s. By 304.2 s both panels are off and one ad is
		// counted in the second slot. By 304.7 s the failed panel shows, the camera and controls
		// are off and the listener is on.
		Engine.Run (3.6f);
		Assert.True (timer.crashed.activeSelf);
		Engine.Run (0.4f);
		Assert.False (timer.crashed.activeSelf || timer.failed.activeSelf);
		Assert.Equal (new[] { 0, 1, 0, 0 }, Scene.AdsShown ());
		Engine.Run (0.5f);
		Assert.True (timer.failed.activeSelf);
		Assert.Equal ("00", Scene.On (camera, timer.rcc));
		Assert.True (listener.enabled);
	}

	// Pause stops the count and resume restarts it; level 3 has 500 s.
	[Fact]
	public void PauseStopsTheTimerAndResumeRestartsIt () {
		// Level 3 runs 500 s: 1.5 s leaves 498.5, shown as "498". Two paused seconds leave it
		// unchanged; one second after resume, 497.5 is shown as "497". The pause menu shares the
		// timer's controls object, and the panel supplies the resume button.
		Scene.Clear ();
		levelselection.counter = 3;
		Scene.Player ();
		timesss timer = Timer ();
		pause menu = Scene.Make ("pause").AddComponent<pause> ();
		menu.pauseScreen = Scene.Make ("pause screen");
		menu.rcc = timer.rcc;
		failedlevel panel = Panel ();
		Engine.Run (1.5f);
		Assert.Equal ("498", timer.txt.text);
		menu.PauseButton ();
		Engine.Run (2);
		Assert.Equal ("498", timer.txt.text);
		panel.button ("resume");
		Engine.Run (1);
		Assert.Equal ("497", timer.txt.text);
	}

	// With only StartApp started, park, bomb, the timer and the water each fall back to it, and
	// each shows once however many frames pass.
	[Fact]
	public void AdChainsFallBackToStartAppAndShowOnce () {
		// Only StartApp is started, so every chain ends there and counts in the last slot. Park,
		// bomb and water all fire at once, giving three ads within 5 s. The level 1 timer's
		// time-out adds the fourth by 305 s, and ten more seconds add none.
		Scene.Clear ();
		StartApp.StartAppWrapper.init ();
		levelselection.counter = 1;
		GameObject truck = Scene.Player ();
		park goal = Park ();
		bomb hazard = Bomb ();
		Timer ();
		waterfinish water = Scene.Make ("water").AddComponent<waterfinish> ();
		water.gameover = Scene.Make ("water failed");
		water.crashed = Scene.Make ("water crash");
		water.rcc = goal.rcc;
		Engine.Step (0.02f);
		Engine.Enter (truck, goal.gameObject);
		Engine.Enter (truck, hazard.gameObject);
		Engine.Enter (truck, water.gameObject);
		Engine.Run (5);
		Assert.Equal (new[] { 0, 0, 0, 3 }, Scene.AdsShown ());
		Engine.Run (300);
		Assert.Equal (new[] { 0, 0, 0, 4 }, Scene.AdsShown ());
		Engine.Run (10);
		Assert.Equal (new[] { 0, 0, 0, 4 }, Scene.AdsShown ());
	}

	// Ads removed mid-play (ADSUNLOCK 1 once the services are ready): the mode screen, the level's
	// start, park, bomb, the timer, the water, the helicopter landing and both pauses show no ad.
	[Fact]
	public void NoAdShowsOnceAdsAreRemoved () {
		// ADSUNLOCK is set after ReadyAds, so the services are already up and only the key can
		// stop the ads.
		Scene.Clear ();
		Scene.ReadyAds ();
		PlayerPrefs.SetInt ("ADSUNLOCK", 1);
		levelselection.counter = 1;
		Scene.Make ("mode").AddComponent<showads> ();
		Scene.Make ("lights", "rpm");
		GameObject truck = Scene.Player ();
		park goal = Park ();
		bomb hazard = Bomb ();
		Timer ();
		waterfinish water = Scene.Make ("water").AddComponent<waterfinish> ();
		water.gameover = Scene.Make ("water failed");
		water.crashed = Scene.Make ("water crash");
		water.rcc = goal.rcc;
		park1 landing = Scene.Make ("helicopter").AddComponent<park1> ();
		landing.success = Scene.Make ("landing success");
		landing.succestext = Scene.Make ("landing text");
		landing.helicanvas = Scene.Make ("helicopter controls");
		GameObject ground = Scene.Make ("ground", "TarrainFinish");
		pause menu = Scene.Make ("pause").AddComponent<pause> ();
		menu.pauseScreen = Scene.Make ("pause screen");
		menu.rcc = goal.rcc;
		pause1 lightsMenu = Scene.Make ("pause1").AddComponent<pause1> ();
		lightsMenu.pauseScreen = Scene.Make ("pause1 screen");
		lightsMenu.rcc = goal.rcc;
		// No banner is shown on the first frame, even by showads.
		Engine.Step (0.02f);
		Assert.Empty (Admob.Instance ().banners);
		Engine.Enter (truck, goal.gameObject);
		Engine.Enter (truck, hazard.gameObject);
		Engine.Enter (truck, water.gameObject);
		Engine.Collide (landing.gameObject, ground);
		// 305 s is long enough for every delayed panel, the timer's included. The pauses come
		// after that.
		Engine.Run (305);
		menu.PauseButton ();
		lightsMenu.PauseButton ();
		// Every panel still appears, yet no ad is counted and no banner is shown.
		Assert.Equal ("1111", Scene.On (goal.success, hazard.failed, water.gameover, landing.success));
		Assert.Equal (new[] { 0, 0, 0, 0 }, Scene.AdsShown ());
		Assert.Empty (Admob.Instance ().banners);
	}

	/// <summary>
	/// The bomb needs a BoxCollider of its own to shut. Both explosion prefabs carry the tag "fx"
	/// so the spawned ones can be counted.
	/// </summary>
	static bomb Bomb () {
		bomb hazard = Scene.Make ("bomb").AddComponent<bomb> ();
		hazard.gameObject.AddComponent<BoxCollider> ();
		hazard.bombs = Scene.Prefab ("blast", "fx");
		hazard.bmb = Scene.Prefab ("smoke", "fx");
		hazard.failed = Scene.Make ("failed panel");
		hazard.crashed = Scene.Make ("crash panel");
		hazard.rcc = Scene.Make ("controls");
		hazard.Sound = Scene.Make ("bang");
		hazard.Sound.AddComponent<AudioSource> ();
		return hazard;
	}

	// The bomb freezes the truck, spawns both explosions, shuts its collider, shows the crash
	// panel and plays the sound; 4 s later one ad (Heyzap first) and the failed panel.
	[Fact]
	public void BombExplodesThenFailsWithOneAd () {
		// The trigger freezes the truck, takes the controls, shows the crash panel, spawns two
		// "fx" objects, shuts the collider and plays the sound. By 4.1 s both panels are off and
		// one ad is counted in the second slot; the failed panel shows by 4.6 s.
		Scene.Clear ();
		Scene.ReadyAds ();
		levelselection.counter = 1;
		GameObject truck = Scene.Player ();
		bomb hazard = Bomb ();
		Engine.Step (0.02f);
		Engine.Enter (truck, hazard.gameObject);
		Assert.True (truck.GetComponent<Rigidbody> ().isKinematic);
		Assert.Equal ("01", Scene.On (hazard.rcc, hazard.crashed));
		Assert.Equal (2, GameObject.FindGameObjectsWithTag ("fx").Length);
		Assert.False (hazard.GetComponent<BoxCollider> ().enabled);
		Assert.True (hazard.Sound.GetComponent<AudioSource> ().isPlaying);
		Engine.Run (4.1f);
		Assert.Equal ("00", Scene.On (hazard.crashed, hazard.failed));
		Assert.Equal (new[] { 0, 1, 0, 0 }, Scene.AdsShown ());
		Engine.Run (0.5f);
		Assert.True (hazard.failed.activeSelf);
	}

	// On level 3 the bomb only freezes the truck and takes the controls.
	[Fact]
	public void BombOnLevelThreeOnlyFreezes () {
		// On level 3, five seconds after the trigger, only the freeze holds: no "fx" objects, the
		// collider still on, no panel and no ad.
		Scene.Clear ();
		Scene.ReadyAds ();
		levelselection.counter = 3;
		GameObject truck = Scene.Player ();
		bomb hazard = Bomb ();
		Engine.Step (0.02f);
		Engine.Enter (truck, hazard.gameObject);
		Engine.Run (5);
		Assert.True (truck.GetComponent<Rigidbody> ().isKinematic);
		Assert.Equal ("000", Scene.On (hazard.rcc, hazard.crashed, hazard.failed));
		Assert.Empty (GameObject.FindGameObjectsWithTag ("fx"));
		Assert.True (hazard.GetComponent<BoxCollider> ().enabled);
		Assert.Equal (new[] { 0, 0, 0, 0 }, Scene.AdsShown ());
	}

	// Water takes the controls and shows the crash panel; 1 s later one ad, the failed panel
	// 0.5 s after. Leaving the sphere shows game over.
	[Fact]
	public void WaterFailsTheLevelAndLeavingTheAreaEndsIt () {
		// Water takes the controls and shows the crash panel at once. By 1.1 s the crash panel,
		// the failed panel and the camera are off, one ad is counted and Native2 shows. The failed
		// panel appears by 1.6 s. Leaving the area trigger shows game over at once.
		Scene.Clear ();
		Scene.ReadyAds ();
		GameObject truck = Scene.Player ();
		GameObject camera = Scene.Make ("camera", "MainCamera");
		Scene.Make ("sound", "sound").AddComponent<AudioListener> ();
		waterfinish water = Scene.Make ("water").AddComponent<waterfinish> ();
		water.gameover = Scene.Make ("failed panel");
		water.crashed = Scene.Make ("crash panel");
		water.rcc = Scene.Make ("controls");
		exitsphere area = Scene.Make ("area").AddComponent<exitsphere> ();
		area.gameover = Scene.Make ("game over");
		Engine.Step (0.02f);
		Assert.Equal ("000", Scene.On (water.gameover, water.crashed, area.gameover));
		Engine.Enter (truck, water.gameObject);
		Assert.Equal ("01", Scene.On (water.rcc, water.crashed));
		Engine.Run (1.1f);
		Assert.Equal ("000", Scene.On (water.crashed, water.gameover, camera));
		Assert.Equal (new[] { 0, 1, 0, 0 }, Scene.AdsShown ());
		Assert.True (Scene.Banner ("Native2"));
		Engine.Run (0.5f);
		Assert.True (water.gameover.activeSelf);

		Engine.Exit (truck, area.gameObject);
		Assert.True (area.gameover.activeSelf);
	}

	// The rewarded video shows only when ready; Finished revives, Skipped changes nothing.
	[Fact]
	public void RewardedVideoRevivesOnlyWhenFinished () {
		// Before Initialize, the call only hides defaultBanner and counts no video. A Skipped
		// video is counted once and leaves the panel, controls and timeScale 0 as they were.
		Scene.Clear ();
		GameObject truck = Scene.Player ();
		UnityAdsRewardedButton revive = Scene.Make ("revive").AddComponent<UnityAdsRewardedButton> ();
		revive.levelfailed = Scene.Make ("failed panel");
		revive.rcc = Scene.Make ("controls");
		Engine.Step (0.02f);
		// The revive acts on the player stored in bomb's static field, so the truck is put there.
		bomb.plyr = truck;
		revive.levelfailed.SetActive (true);
		revive.rcc.SetActive (false);
		truck.GetComponent<Rigidbody> ().isKinematic = true;
		Time.timeScale = 0;
		Admob.Instance ().showBannerRelative (AdSize.SmartBanner, AdPosition.TOP_CENTER, 0, "defaultBanner");

		revive.ShowRewardedAd ();
		Assert.False (Scene.Banner ("defaultBanner"));
		UnityEngine.Advertisements.Advertisement.Initialize ("game");
		UnityEngine.Advertisements.Advertisement.result = UnityEngine.Advertisements.ShowResult.Skipped;
		revive.ShowRewardedAd ();
		Assert.Equal (1, UnityEngine.Advertisements.Advertisement.shown);
		Assert.Equal ("10", Scene.On (revive.levelfailed, revive.rcc));
		Assert.Equal (0, Time.timeScale);

		// Finished reverses the failure: panel off, controls on, truck no longer kinematic, and
		// timeScale back to 1. Time.timeScale is static, so this also leaves normal speed for
		// later tests.
		UnityEngine.Advertisements.Advertisement.result = UnityEngine.Advertisements.ShowResult.Finished;
		revive.ShowRewardedAd ();
		Assert.Equal ("01", Scene.On (revive.levelfailed, revive.rcc));
		Assert.False (truck.GetComponent<Rigidbody> ().isKinematic);
		Assert.Equal (1, Time.timeScale);
	}

	// The level-end panel goes to the menu or replays, switches the music and the steering
	// mode, and resumes; tilt and leftandrightbutton swap their buttons.
	[Fact]
	public void LevelPanelButtonsLoadSwitchAndResume () {
		// "menu" is index 0 and "level" is 1. builds counts level builds, so a replay shows up as
		// a second build.
		Scene.Clear ();
		int builds = 0;
		failedlevel panel = null;
		GameObject truck = null;
		SceneManager.AddScene ("menu", () => { });
		SceneManager.AddScene ("level", () => {
			builds++;
			truck = Scene.Player ();
			panel = Panel ();
		});
		// Loading index 1 takes two steps: one frame ends with the load and the next starts the
		// panel's music.
		Application.LoadLevel (1);
		Engine.Step (0.02f);
		Engine.Step (0.02f);
		AudioSource music = panel.music.GetComponent<AudioSource> ();
		Assert.True (music.isPlaying);
		Assert.Equal ("01", Scene.On (panel.soundplayoff));
		panel.button ("soundon");
		Assert.False (music.isPlaying);
		Assert.Equal ("10", Scene.On (panel.soundplayoff));
		panel.button ("soundoff");
		Assert.True (music.isPlaying);
		Assert.Equal ("01", Scene.On (panel.soundplayoff));

		// "steering" selects the wheel only, "tilt" the accelerometer only, and "LftRigjtBtns"
		// neither.
		panel.button ("steering");
		Assert.True (RCC_Settings.Instance.useSteeringWheelForSteering && !RCC_Settings.Instance.useAccelerometerForSteering);
		panel.button ("tilt");
		Assert.True (!RCC_Settings.Instance.useSteeringWheelForSteering && RCC_Settings.Instance.useAccelerometerForSteering);
		panel.button ("LftRigjtBtns");
		Assert.False (RCC_Settings.Instance.useSteeringWheelForSteering || RCC_Settings.Instance.useAccelerometerForSteering);

		// Statics are put into their paused state first, so resume is seen to restore each one.
		panel.rcc.SetActive (false);
		truck.GetComponent<Rigidbody> ().isKinematic = true;
		pause.istru = true;
		timesss.istru = false;
		panel.button ("resume");
		Assert.Equal ("10", Scene.On (panel.rcc, panel.pauseoption));
		Assert.False (truck.GetComponent<Rigidbody> ().isKinematic || pause.istru);
		Assert.True (timesss.istru);

		tilt steering = Scene.Make ("steering").AddComponent<tilt> ();
		steering.soundsbutton = Scene.Many ("wheel button", 2);
		steering.rcc = Scene.Many ("wheel", 2);
		leftandrightbutton pages = Scene.Make ("pages").AddComponent<leftandrightbutton> ();
		pages.leftrightbuttons = Scene.Many ("page", 2);
		pages.nxtbutton = Scene.Make ("next page");
		pages.bckbutton = Scene.Make ("back page");
		// tilt starts with its first button and first wheel on, and "soundon" flips both pairs.
		// The pages start on page 1; "nex" shows page 0 and the back button, and "bck" reverses
		// that.
		Engine.Step (0.02f);
		Assert.Equal ("1010", Scene.On (steering.soundsbutton[0], steering.soundsbutton[1], steering.rcc[0], steering.rcc[1]));
		steering.soundeffect ("soundon");
		Assert.Equal ("0101", Scene.On (steering.soundsbutton[0], steering.soundsbutton[1], steering.rcc[0], steering.rcc[1]));
		Assert.Equal ("01", Scene.On (pages.leftrightbuttons));
		pages.button ("nex");
		Assert.Equal ("1001", Scene.On (pages.leftrightbuttons[0], pages.leftrightbuttons[1], pages.nxtbutton, pages.bckbutton));
		pages.button ("bck");
		Assert.Equal ("0110", Scene.On (pages.leftrightbuttons[0], pages.leftrightbuttons[1], pages.nxtbutton, pages.bckbutton));

		// replay rebuilds index 1 (builds reaches 2), and main loads index 0.
		panel.button ("replay");
		Engine.Step (0.02f);
		Assert.Equal (2, builds);
		Assert.Equal (1, Application.loadedLevel);
		panel.button ("main");
		Engine.Step (0.02f);
		Assert.Equal (0, Application.loadedLevel);
	}

	// Pause stops the timer, takes the controls, shows the pause panel, the native banner and
	// one ad, and keeps the Player frozen; pause1 switches the rpm lights 9 s after start.
	[Fact]
	public void PauseShowsThePanelAndAnAdAndKeepsThePlayerFrozen () {
		// On level 2 the first frame shows defaultBanner. PauseButton clears timesss.istru, takes
		// the controls, shows the panel and Native2, and counts one ad in the first slot.
		Scene.Clear ();
		Scene.ReadyAds ();
		levelselection.counter = 2;
		GameObject truck = Scene.Player ();
		GameObject lights = Scene.Make ("lights", "rpm");
		pause menu = Scene.Make ("pause").AddComponent<pause> ();
		menu.pauseScreen = Scene.Make ("pause screen");
		menu.rcc = Scene.Make ("controls");
		pause1 lightsMenu = Scene.Make ("pause1").AddComponent<pause1> ();
		lightsMenu.pauseScreen = Scene.Make ("pause1 screen");
		lightsMenu.rcc = menu.rcc;
		Engine.Step (0.02f);
		Assert.True (Scene.Banner ("defaultBanner"));
		Assert.False (menu.pauseScreen.activeSelf);
		timesss.istru = true;

		menu.PauseButton ();
		Assert.False (timesss.istru);
		Assert.Equal ("01", Scene.On (menu.rcc, menu.pauseScreen));
		Assert.True (Scene.Banner ("Native2"));
		Assert.Equal (new[] { 1, 0, 0, 0 }, Scene.AdsShown ());
		// Unfreezing the truck by hand is undone by the next frame, so the truck stays frozen
		// while paused.
		truck.GetComponent<Rigidbody> ().isKinematic = false;
		Engine.Step (0.02f);
		Assert.True (truck.GetComponent<Rigidbody> ().isKinematic);

		// pause1 counts a second ad. The rpm lights are still on at 8.84 s from the start and off
		// by 9.14 s.
		lightsMenu.PauseButton ();
		Assert.True (pause1.istru && lightsMenu.pauseScreen.activeSelf);
		Assert.Equal (new[] { 2, 0, 0, 0 }, Scene.AdsShown ());
		Engine.Run (8.8f);
		Assert.True (lights.activeSelf);
		Engine.Run (0.3f);
		Assert.False (lights.activeSelf);
	}
}

/*
 * Scene-level tests for the helicopter, bus, cargo, gate and effect scripts. Each test clears the
 * world, builds the objects a scene would hold, and wires the scripts' public fields by hand. It
 * then steps the engine so the scripts run their start-up, and drives them with triggers,
 * collisions, pointer events and timed runs. Checks read what is shown, where objects sit or face,
 * which objects are gone, and which ads ran.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class WorldTests {
	/// <summary>
	/// Direction the transform faces: its rotation applied to forward, so an unturned object gives
	/// z = 1 and a quarter turn left gives x = -1.
	/// </summary>
	static Vector3 Facing (Transform transform) {
		return transform.rotation * Vector3.forward;
	}

	// start shows the controls and turns the rotor; held buttons climb (gravity off),
	// descend and turn; the throttle above 50 speeds forward, at 50 slows to a stop; held down
	// backs; newww pushes less with height.
	[Fact]
	public void HelicopterControlsFlyIt () {
		Scene.Clear ();
		start starter = Scene.Make ("start").AddComponent<start> ();
		startheli panel = starter.gameObject.AddComponent<startheli> ();
		// Twelve controls; before start only the first is shown, and pressing start flips that
		// pattern.
		panel.btns = Scene.Many ("control", 12);
		rotate rotor = Scene.Make ("rotor").AddComponent<rotate> ();
		rotor.y = 10;
		sliderup lever = Scene.Make ("lever").AddComponent<sliderup> ();
		lever.sl = Scene.Make ("slider").AddComponent<Slider> ();
		lever.sl.maxValue = 100;
		GameObject helicopter = Scene.Make ("helicopter");
		Heli heli = helicopter.AddComponent<Heli> ();
		heli.Body = helicopter.AddComponent<Rigidbody> ();
		heli.rotateSpeed = 90;
		Engine.Step (0.02f);
		Assert.Equal ("1" + new string ('0', 11), Scene.On (panel.btns));
		// The rotor still faces z = 1 before start is pressed, so it does not turn until then.
		Assert.Equal (1f, Facing (rotor.transform).z);
		starter.buttonpressed ();
		Engine.Step (0.02f);
		Assert.Equal ("0" + new string ('1', 11), Scene.On (panel.btns));
		Assert.True (Facing (rotor.transform).x > 0.1f);

		PointerEventData press = new PointerEventData ();
		helicopter.AddComponent<FlightState> ().OnPointerDown (press);
		// One second of climbing gives y = 10, so the climb is 10 units a second.
		Engine.Run (1);
		helicopter.GetComponent<FlightState> ().OnPointerUp (press);
		Assert.Equal (10f, helicopter.transform.position.y, 2);
		Assert.False (heli.Body.useGravity);
		Thalay lower = helicopter.AddComponent<Thalay> ();
		lower.OnPointerDown (press);
		Engine.Run (0.5f);
		lower.OnPointerUp (press);
		// Half a second of descent takes y from 10 to 5, the same 10 units a second downwards.
		Assert.Equal (5f, helicopter.transform.position.y, 2);

		LeftTurnState left = helicopter.AddComponent<LeftTurnState> ();
		left.OnPointerDown (press);
		Engine.Run (1);
		left.OnPointerUp (press);
		// With rotateSpeed 90, one second of left turn is a quarter turn, facing -x; one second
		// right brings it back to +z.
		Assert.Equal (-1f, Facing (helicopter.transform).x, 3);
		right turn = helicopter.AddComponent<right> ();
		turn.OnPointerDown (press);
		Engine.Run (1);
		turn.OnPointerUp (press);
		Assert.Equal (1f, Facing (helicopter.transform).z, 3);

		lever.sl.value = 60;
		Engine.Run (1);
		// With the slider at 60, forwordSpeed reaches 1 within a second.
		Assert.Equal (1f, heli.forwordSpeed, 2);
		Assert.True (helicopter.transform.position.z > 2);
		lever.sl.value = 50;
		Engine.Run (0.2f);
		// Position is sampled after the throttle drops to 50, so the reverse check compares
		// against it.
		float z = helicopter.transform.position.z;
		down reverse = helicopter.AddComponent<down> ();
		reverse.OnPointerDown (press);
		Engine.Run (0.2f);
		reverse.OnPointerUp (press);
		Assert.True (helicopter.transform.position.z < z);
		Engine.Run (1);
		// Speed is 0 after a second at 50, so it does not settle at a positive value.
		Assert.Equal (0f, heli.forwordSpeed);

		Rigidbody low = Scene.Make ("low").AddComponent<Rigidbody> ();
		Rigidbody high = Scene.Make ("high").AddComponent<Rigidbody> ();
		high.transform.position = new Vector3 (0, 100, 0);
		low.gameObject.AddComponent<newww> ().HelicopterModel = low;
		high.gameObject.AddComponent<newww> ().HelicopterModel = high;
		Engine.Step (0.02f);
		// At height 100 the push is half the one at the ground: 0.5 as a ratio of upward
		// velocities.
		Assert.Equal (0.5f, high.velocity.y / low.velocity.y, 2);
	}

	// Landing on "TarrainFinish" shows the success text and hides the controls; 4 s later
	// one ad, the native banner and the success panel.
	[Fact]
	public void HelicopterLandingWins () {
		Scene.Clear ();
		// Ads are made ready so the calls made on winning register in the counters.
		Scene.ReadyAds ();
		GameObject helicopter = Scene.Make ("helicopter");
		park1 landing = helicopter.AddComponent<park1> ();
		landing.success = Scene.Make ("success panel");
		// The success panel starts hidden so its later reveal can be timed.
		landing.success.SetActive (false);
		landing.succestext = Scene.Make ("success text");
		landing.helicanvas = Scene.Make ("helicopter controls");
		GameObject ground = Scene.Make ("ground", "TarrainFinish");
		Engine.Step (0.02f);
		Engine.Collide (helicopter, ground);
		Engine.Step (0.02f);
		// Landing destroys the ground it touched.
		Assert.Null (GameObject.Find ("ground"));
		// "10" means the success text shows and the helicopter controls hide at once.
		Assert.Equal ("10", Scene.On (landing.succestext, landing.helicanvas));
		Engine.Run (3.9f);
		Assert.False (landing.success.activeSelf);
		Engine.Run (0.2f);
		// At 4.1 s the panel is shown and the text hidden; at 3.9 s it was still hidden.
		Assert.Equal ("01", Scene.On (landing.succestext, landing.success));
		// Order is Unity Ads, Heyzap, AdMob, StartApp: only one Unity Ads interstitial runs.
		Assert.Equal (new[] { 1, 0, 0, 0 }, Scene.AdsShown ());
		Assert.True (Scene.Banner ("Native2"));
	}

	// At the stop the passenger camera shows; the passengers walk in turn to
	// "PassengerTarget" and board, the player shows again and the fourth hides the dummy; the camera
	// goes off after 9 s. walktosit shows a soldier more for each "Finish".
	[Fact]
	public void PassengersBoardTheBusInTurn () {
		Scene.Clear ();
		AppController.isStop = true;
		GameObject bus = Scene.Player ();
		GameObject camera = Scene.Make ("passenger camera", "cam");
		buscamera stop = Scene.Make ("stop").AddComponent<buscamera> ();
		// One empty slot: the stop gets a player array, though its entry is null.
		stop.player = new GameObject[1];
		// Made at the origin, so walking to it lowers each passenger's x from 3.
		Scene.Make ("PassengerTarget");
		GameObject dummy = Scene.Make ("dummy");
		civilianController[] passengers = new civilianController[4];
		for (int i = 0; i < 4; i++) {
			GameObject walker = Scene.Make ("passenger" + (i + 1));
			walker.AddComponent<Animator> ();
			walker.transform.position = new Vector3 (3, 0, 0);
			passengers[i] = walker.AddComponent<civilianController> ();
			passengers[i].number = i + 1;
			passengers[i].speed = 5;
			passengers[i].dumy = dummy;
		}
		Engine.Step (0.02f);
		Assert.False (camera.activeSelf);
		Engine.Enter (bus, stop.gameObject);
		Assert.True (camera.activeSelf);
		// The bus is hidden here so that boarding can be seen to show it again.
		bus.SetActive (false);
		Engine.Run (0.3f);
		Assert.True (passengers[1].transform.position.x < 3);
		// After 0.3 s passenger 2 walks and gets the "go" trigger, while passenger 1 is still at x
		// = 3.
		Assert.Equal (3f, passengers[0].transform.position.x);
		Assert.Contains ("go", passengers[1].GetComponent<Animator> ().triggers);
		Engine.Run (2);
		// By 2.3 s passenger 2 has boarded and is destroyed, the bus shows and isStop is cleared;
		// passenger 4 and the dummy remain.
		Assert.Null (GameObject.Find ("passenger2"));
		Assert.NotNull (GameObject.Find ("passenger4"));
		Assert.True (bus.activeSelf);
		Assert.False (AppController.isStop);
		Assert.True (dummy.activeSelf);
		Engine.Run (2);
		// By 4.3 s passenger 4 has boarded and hidden the dummy, yet the camera stays on until
		// after 9 s in total.
		Assert.Null (GameObject.Find ("passenger4"));
		Assert.False (dummy.activeSelf);
		Assert.True (camera.activeSelf);
		Engine.Run (4.8f);
		Assert.False (camera.activeSelf);

		walktosit seats = Scene.Make ("seats").AddComponent<walktosit> ();
		seats.soldiers = Scene.Many ("soldier", 4);
		GameObject[] stops = { Scene.Make ("first", "Finish"), Scene.Make ("second", "Finish") };
		Engine.Step (0.02f);
		Assert.Equal ("0000", Scene.On (seats.soldiers));
		Engine.Enter (seats.gameObject, stops[0]);
		Engine.Enter (seats.gameObject, stops[1]);
		Engine.Step (0.02f);
		// Two "Finish" entries show two soldiers, in array order, and both finish objects are
		// destroyed.
		Assert.Equal ("1100", Scene.On (seats.soldiers));
		Assert.Empty (GameObject.FindGameObjectsWithTag ("Finish"));
	}

	// boxess freezes the Player, shows the box, hides the box road and enables park; carload
	// swaps the Player for the car and trailer; the "alone" trigger swaps the trailer for the truck
	// and shows the park, and success 4 s later.
	[Fact]
	public void CargoSwapsLoadsAndDelivers () {
		Scene.Clear ();
		levelselection.counter = 5;
		GameObject truck = Scene.Player ();
		// Kinematic before the first step; start clears it, as the next check shows.
		truck.GetComponent<Rigidbody> ().isKinematic = true;
		Scene.Make ("descam", "descam");
		GameObject box = Scene.Make ("box", "box");
		boxess loader = Scene.Make ("loader").AddComponent<boxess> ();
		loader.boxroad = Scene.Make ("box road");
		loader.boxroad.SetActive (false);
		park goal = Scene.Make ("park").AddComponent<park> ();
		goal.succestext = Scene.Make ("success text");
		loader.level45 = goal;
		carload swap = Scene.Make ("car load").AddComponent<carload> ();
		swap.trailer = Scene.Make ("car trailer");
		swap.car = Scene.Make ("car");
		truckAndTanker tanker = Scene.Make ("tanker").AddComponent<truckAndTanker> ();
		tanker.trailer = Scene.Make ("trailer");
		tanker.truck = Scene.Make ("tanker truck");
		tanker.succestext = Scene.Make ("tanker text");
		tanker.rcc = Scene.Make ("controls");
		tanker.success = Scene.Make ("success panel");
		tanker.success.SetActive (false);
		tanker.park = Scene.Make ("tanker park");
		Engine.Step (0.02f);
		// At start the box hides and the box road shows, though it was made hidden.
		Assert.Equal ("01", Scene.On (box, loader.boxroad));
		Assert.False (goal.enabled || truck.GetComponent<Rigidbody> ().isKinematic);
		// Of these, only the tanker trailer is shown at start.
		Assert.Equal ("00001", Scene.On (swap.trailer, swap.car, tanker.truck, tanker.park, tanker.trailer));

		Engine.Enter (truck, loader.gameObject);
		// Entering the loader freezes the truck again and enables park.
		Assert.True (truck.GetComponent<Rigidbody> ().isKinematic && goal.enabled);
		Assert.Equal ("10", Scene.On (box, loader.boxroad));

		Engine.Enter (truck, swap.gameObject);
		Engine.Step (0.02f);
		Assert.Equal ("11", Scene.On (swap.trailer, swap.car));
		// After the car load swap no object tagged "Player" is left.
		Assert.Null (GameObject.FindGameObjectWithTag ("Player"));

		Engine.Enter (tanker.gameObject, Scene.Make ("depot", "alone"));
		// The "alone" trigger shows the tanker truck and park and hides the trailer.
		Assert.Equal ("110", Scene.On (tanker.truck, tanker.park, tanker.trailer));
		Engine.Run (3.9f);
		Assert.False (tanker.success.activeSelf);
		Engine.Run (0.2f);
		// Success shows between 3.9 s and 4.1 s after the trigger.
		Assert.True (tanker.success.activeSelf);
	}

	// The finish removes the truck and spawns the explosion; locksop plays "ok" for 6 s; the
	// door's animator runs once the Player enters.
	[Fact]
	public void FinishGateAndDoorAnswerThePlayer () {
		Scene.Clear ();
		GameObject truck = Scene.Player ();
		Animator gate = Scene.Make ("gate").AddComponent<Animator> ();
		gate.gameObject.AddComponent<wah> ();
		GameObject locks = Scene.Make ("locks");
		locks.AddComponent<locksop> ();
		Animator hinge = Scene.Make ("door").AddComponent<Animator> ();
		hinge.gameObject.AddComponent<door> ();
		GameObject line = Scene.Make ("finish line");
		line.AddComponent<finish> ();
		explossion blast = Scene.Make ("blast").AddComponent<explossion> ();
		blast.truck = truck;
		blast.explossion2 = Scene.Prefab ("fire", "fx");
		Engine.Step (0.02f);
		// The door's animator is off at start and only runs once the Player enters.
		Assert.False (hinge.enabled);
		Engine.Enter (truck, hinge.gameObject);
		Assert.True (hinge.enabled);

		Engine.Enter (truck, locks);
		Engine.Step (0.02f);
		// One step after the Player enters the locks, the gate has exactly one "ok" trigger.
		Assert.Equal (new[] { "ok" }, gate.triggers);
		Engine.Run (6.1f);
		Assert.False (locksop.istrue);
		int count = gate.triggers.Count;
		Engine.Run (1);
		// After 6.1 s istrue is false and no further triggers are added.
		Assert.Equal (count, gate.triggers.Count);

		// The fire prefab is out of the scene, so nothing tagged "fx" is found before the finish.
		Assert.Empty (GameObject.FindGameObjectsWithTag ("fx"));
		Engine.Enter (truck, line);
		Engine.Step (0.02f);
		Assert.Null (GameObject.FindGameObjectWithTag ("Player"));
		Assert.NotEmpty (GameObject.FindGameObjectsWithTag ("fx"));
	}

	// Water scrolls half a texture a second; objects spin, orbit and keep fading to Idle; the
	// timed ones remove themselves after their timer, 5 s, 9 s and 5 s.
	[Fact]
	public void EffectsMoveAndRemoveThemselves () {
		Scene.Clear ();
		Renderer water = Scene.Make ("water").AddComponent<Renderer> ();
		water.gameObject.AddComponent<pani> ();
		rotatin spinner = Scene.Make ("spinner").AddComponent<rotatin> ();
		spinner.y = 1;
		GameObject sphere = Scene.Make ("sphere");
		rotatearound orbit = Scene.Make ("moon").AddComponent<rotatearound> ();
		orbit.transform.position = new Vector3 (5, 0, 0);
		orbit.sphereObject = sphere;
		orbit.speed = 90;
		Animation idle = Scene.Make ("idler").AddComponent<Animation> ();
		idle.gameObject.AddComponent<IdleAnimation> ();
		Scene.Make ("effect").AddComponent<destoyeffect> ().timer = 2;
		Scene.Make ("smooth camera").AddComponent<destroycam> ();
		Scene.Make ("text").AddComponent<destroytext> ();
		Scene.Make ("debris").AddComponent<tabah> ();
		Engine.Run (1);
		// After one second the texture offset's y is -0.5: half a texture, scrolling toward
		// negative y.
		Assert.Equal (-0.5f, water.material.GetTextureOffset ("_MainTex").y, 3);
		// With y = 1, one second turns the spinner 50° about the vertical axis.
		Assert.Equal (System.Math.Sin (50 * System.Math.PI / 180), Facing (spinner.transform).x, 3);
		// Starting at (5, 0, 0) around a sphere at the origin, speed 90 for one second is a
		// quarter orbit to z = -5.
		Assert.Equal (-5f, orbit.transform.position.z, 2);
		Assert.Equal ("Idle", idle.current);
		Engine.Run (0.95f);
		Assert.NotNull (GameObject.Find ("effect"));
		Engine.Run (0.1f);
		// Timer 2: still present at 1.95 s, gone by 2.05 s.
		Assert.Null (GameObject.Find ("effect"));
		Engine.Run (2.9f);
		Assert.NotNull (GameObject.Find ("smooth camera"));
		Assert.NotNull (GameObject.Find ("debris"));
		Engine.Run (0.1f);
		Assert.Null (GameObject.Find ("smooth camera"));
		// Camera and debris both last until between 4.95 s and 5.05 s.
		Assert.Null (GameObject.Find ("debris"));
		Engine.Run (3.9f);
		Assert.NotNull (GameObject.Find ("text"));
		Engine.Run (0.2f);
		// The text lasts until between 8.95 s and 9.15 s.
		Assert.Null (GameObject.Find ("text"));
	}
}

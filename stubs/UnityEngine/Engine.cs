// Stand-in for Unity's player loop, plus the host side that Unity's editor and scenes provide: the
// build list, frames, contacts and prefabs. Engine is not Unity's API: the example and the tests
// call it. Nothing is drawn and no physics is solved; the host says when contacts happen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		internal class Call {
			internal readonly MonoBehaviour script;
			internal readonly MethodInfo method;
			internal readonly double due;

			internal Call (MonoBehaviour script, MethodInfo method, double due) {
				this.script = script;
				this.method = method;
				this.due = due;
			}
		}

		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<Call> invokes = new List<Call> ();
		internal static readonly List<KeyValuePair<Object, double>> destroys = new List<KeyValuePair<Object, double>> ();
		internal static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>> ();
		internal static double now;
		internal static int loading = -1;
		// Frame times add up in floating point; a timer due within this much counts as due.
		const double Slack = 0.0001;

		// An empty world: no objects, no build list, time 0, timeScale 1, no ads loaded.
		public static void Reset () {
			objects.Clear ();
			invokes.Clear ();
			destroys.Clear ();
			scenes.Clear ();
			loading = -1;
			now = 0;
			Time.deltaTime = 0;
			Time.timeScale = 1;
			Application.loadedLevel = 0;
			admob.Admob.Reset ();
			Advertisements.Advertisement.Reset ();
			Heyzap.HeyzapAds.Reset ();
			StartApp.StartAppWrapper.Reset ();
		}

		// One frame: wake new objects, Start, Update, move bodies, due Invokes, due Destroys, then a
		// requested scene load.
		public static void Step (float seconds) {
			Time.deltaTime = seconds * Time.timeScale;
			now += Time.deltaTime;
			WakeScene ();
			List<GameObject> frame = new List<GameObject> (objects);
			foreach (GameObject go in frame) {
				foreach (MonoBehaviour script in Scripts (go)) {
					if (go.active && script.enabled && script.awoken && !script.started) {
						script.started = true;
						Send (script, "Start");
					}
				}
			}
			foreach (GameObject go in frame) {
				foreach (MonoBehaviour script in Scripts (go)) {
					if (go.active && script.enabled && script.started) {
						Send (script, "Update");
					}
				}
			}
			foreach (GameObject go in frame) {
				Rigidbody body = go.GetComponent<Rigidbody> ();
				if (go.active && body != null && !body.isKinematic) {
					go.transform.position += body.velocity * Time.deltaTime;
				}
			}
			foreach (Call call in invokes.Where (c => c.due <= now + Slack).OrderBy (c => c.due).ToList ()) {
				if (invokes.Remove (call)) {
					Run (call.script, call.method, null);
				}
			}
			foreach (KeyValuePair<Object, double> destroy in destroys.FindAll (d => d.Value <= now + Slack)) {
				destroys.Remove (destroy);
				if (destroy.Key is GameObject) {
					Remove ((GameObject)destroy.Key);
				} else if (destroy.Key is Component) {
					((Component)destroy.Key).gameObject.components.Remove ((Component)destroy.Key);
				}
			}
			if (loading >= 0) {
				Load ();
			}
		}

		// Frames of 0.02 s until that time has passed.
		public static void Run (float seconds) {
			for (int frame = (int)Math.Round (seconds / 0.02f); frame > 0; frame--) {
				Step (0.02f);
			}
		}

		public static void Enter (GameObject a, GameObject b) {
			Touch (a, b, "OnTriggerEnter");
		}

		public static void Exit (GameObject a, GameObject b) {
			Touch (a, b, "OnTriggerExit");
		}

		public static void Collide (GameObject a, GameObject b) {
			Touch (a, b, "OnCollisionEnter");
		}

		// Takes the object out of the scene; it only serves Instantiate.
		public static void Prefab (GameObject gameObject) {
			objects.Remove (gameObject);
		}

		internal static List<MonoBehaviour> Scripts (GameObject go) {
			return go.components.OfType<MonoBehaviour> ().ToList ();
		}

		// An object turned on: Awake for scripts that never woke, OnEnable for the enabled ones.
		internal static void Activate (GameObject go) {
			foreach (MonoBehaviour script in Scripts (go)) {
				if (!go.active) {
					return;
				}
				if (!script.awoken) {
					Wake (script);
				} else if (script.enabled) {
					Send (script, "OnEnable");
				}
			}
		}

		internal static void Wake (MonoBehaviour script) {
			if (script.awoken) {
				return;
			}
			script.awoken = true;
			Send (script, "Awake");
			if (script.enabled && script.gameObject.active) {
				Send (script, "OnEnable");
			}
		}

		// A message by name, any visibility; the argument goes only where the method takes one.
		internal static void Send (MonoBehaviour script, string message, object arg = null) {
			MethodInfo method = script.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) {
				Run (script, method, method.GetParameters ().Length == 0 ? null : new object[] { arg });
			}
		}

		// As in Unity, an exception in one script is logged and the frame goes on.
		static void Run (MonoBehaviour script, MethodInfo method, object[] args) {
			try {
				method.Invoke (script, args);
			} catch (TargetInvocationException e) {
				Debug.LogError (e.InnerException);
			}
		}

		static void WakeScene () {
			List<GameObject> fresh = objects.FindAll (o => o.fresh);
			fresh.ForEach (o => o.fresh = false);
			foreach (GameObject go in fresh) {
				foreach (MonoBehaviour script in Scripts (go)) {
					if (go.active) {
						Wake (script);
					}
				}
			}
		}

		static void Remove (GameObject go) {
			go.destroyed = true;
			objects.Remove (go);
			invokes.RemoveAll (c => c.script.gameObject == go);
		}

		// The old scene goes, the new one is built and woken, then OnLevelWasLoaded; Start follows on
		// the next step.
		static void Load () {
			int index = loading;
			loading = -1;
			objects.ForEach (o => o.destroyed = true);
			objects.Clear ();
			invokes.Clear ();
			destroys.Clear ();
			Application.loadedLevel = index;
			scenes[index].Value ();
			WakeScene ();
			foreach (GameObject go in new List<GameObject> (objects)) {
				foreach (MonoBehaviour script in Scripts (go)) {
					if (go.active && script.awoken) {
						Send (script, "OnLevelWasLoaded", index);
					}
				}
			}
		}

		static void Touch (GameObject a, GameObject b, string message) {
			if (CanTouch (a) && CanTouch (b)) {
				Tell (a, b, message);
				Tell (b, a, message);
			}
		}

		static bool CanTouch (GameObject go) {
			Collider collider = go.GetComponent<Collider> ();
			return go.active && !go.destroyed && (collider == null || collider.enabled);
		}

		static void Tell (GameObject to, GameObject other, string message) {
			object arg = message == "OnCollisionEnter" ? new Collision (other) : other.GetComponent<Collider> () ?? other.AddComponent<Collider> ();
			foreach (MonoBehaviour script in Scripts (to)) {
				if (script.awoken) {
					Send (script, message, arg);
				}
			}
		}
	}
}

// Stand-in for Unity's Time, Application, PlayerPrefs and Debug. Scenes load from the build list
// that the host gives SceneManager.AddScene; PlayerPrefs are kept in memory; the log goes to the
// console.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public static class Time {
		// The frame's seconds times timeScale.
		public static float deltaTime { get; internal set; }
		// Scaled seconds since the start.
		public static float time { get { return (float)Engine.now; } }
		public static float timeScale { get; set; } = 1;
	}

	public static class Application {
		public static int loadedLevel { get; internal set; }

		// The load happens at the end of the frame.
		public static void LoadLevel (string name) {
			int index = Engine.scenes.FindIndex (s => s.Key == name);
			if (index < 0) {
				Debug.LogError ("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings.");
				return;
			}
			Engine.loading = index;
		}

		public static void LoadLevel (int index) {
			if (index < 0 || index >= Engine.scenes.Count) {
				Debug.LogError ("Scene " + index + " couldn't be loaded because it has not been added to the build settings.");
				return;
			}
			Engine.loading = index;
		}
	}

	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key) {
			int value;
			ints.TryGetValue (key, out value);
			return value;
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}

		public static void Save () {
		}

		public static void DeleteAll () {
			ints.Clear ();
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}

		public static void LogError (object message) {
			Console.Error.WriteLine (message);
		}
	}
}

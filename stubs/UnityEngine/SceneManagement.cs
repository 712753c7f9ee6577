// Stand-in for Unity's build settings (namespace UnityEngine.SceneManagement). AddScene is the host
// side, not Unity's API: scenes are not files here, so each one is a method that builds its objects.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement {

	public static class SceneManager {
		// Appends to the build list, so the scene loads by this name or by its index.
		public static void AddScene (string name, Action build) {
			Engine.scenes.Add (new KeyValuePair<string, Action> (name, build));
		}
	}
}

using UnityEngine;
using Xunit;

// The engine and the game keep static state, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// What a scene's build does in the tests: objects by name and tag, as the Inspector would fill a
// script's fields.
static class Scene {
	// An empty world and no saved keys; each test sets the game's statics it relies on.
	public static void Clear () {
		Engine.Reset ();
		PlayerPrefs.DeleteAll ();
	}

	public static GameObject Make (string name, string tag = "Untagged") {
		GameObject go = new GameObject (name);
		go.tag = tag;
		return go;
	}

	public static GameObject[] Many (string name, int count) {
		GameObject[] objects = new GameObject[count];
		for (int i = 0; i < count; i++) {
			objects[i] = Make (name + i);
		}
		return objects;
	}
}

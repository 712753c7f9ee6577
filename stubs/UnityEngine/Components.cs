// Stand-in for Unity's built-in components that the scripts use: Rigidbody, Collider, BoxCollider,
// Collision, Animator, Animation, AudioSource, AudioListener, Renderer and Material. They keep their
// state so that a run can read it; nothing is simulated, drawn or played.
using System.Collections.Generic;

namespace UnityEngine {

	public class Rigidbody : Component {
		public bool isKinematic;
		public bool useGravity = true;
		// The engine moves a non-kinematic body by this each step; there is no gravity.
		public Vector3 velocity;

		public void AddRelativeForce (Vector3 force) {
			velocity += transform.rotation * force * Time.deltaTime;
		}
	}

	public class Collider : Component {
		public bool enabled = true;
	}

	public class BoxCollider : Collider {
	}

	public class Collision {
		public GameObject gameObject { get; private set; }

		internal Collision (GameObject gameObject) {
			this.gameObject = gameObject;
		}
	}

	public class Animator : Behaviour {
		public float speed = 1;
		// Every trigger set, in order.
		public readonly List<string> triggers = new List<string> ();

		public void SetTrigger (string name) {
			triggers.Add (name);
		}
	}

	public class Animation : Behaviour {
		// The clip last faded to.
		public string current;

		public void CrossFade (string animation) {
			current = animation;
		}
	}

	public class AudioSource : Behaviour {
		public bool isPlaying { get; private set; }

		public void Play () {
			isPlaying = true;
		}

		public void Stop () {
			isPlaying = false;
		}
	}

	public class AudioListener : Behaviour {
	}

	public class Renderer : Component {
		Material shared;

		public Material material {
			get {
				if (shared == null) {
					shared = new Material ();
				}
				return shared;
			}
		}
	}

	public class Material {
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2> ();

		public void SetTextureOffset (string name, Vector2 value) {
			offsets[name] = value;
		}

		public Vector2 GetTextureOffset (string name) {
			Vector2 value;
			offsets.TryGetValue (name, out value);
			return value;
		}
	}
}

// Stand-in for Unity's UnityEngine.Object, GameObject, Component, Behaviour and MonoBehaviour: the
// objects of a scene, their components, tags and activation, as the game's scripts use them. Engine
// (Engine.cs) keeps the scene and sends the messages.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name { get; set; }

		public static void Destroy (Object obj) {
			Destroy (obj, 0f);
		}

		// Takes effect at the end of the frame, or once the delay has passed in scaled time.
		public static void Destroy (Object obj, float t) {
			Engine.destroys.Add (new KeyValuePair<Object, double> (obj, Engine.now + t));
		}

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject (source.name + "(Clone)");
			copy.fresh = false;
			copy.tag = source.tag;
			copy.active = source.active;
			copy.components.Clear ();
			foreach (Component c in source.components) {
				copy.components.Add (c.CopyTo (copy));
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			if (copy.active) {
				Engine.Activate (copy);
			}
			return copy;
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component> ();
		internal bool active = true, fresh = true, destroyed;
		public string tag = "Untagged";

		// A new object is in the current scene; its scripts wake at the next step.
		public GameObject (string name) {
			this.name = name;
			AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public bool activeSelf { get { return active; } }

		public Transform transform { get { return GetComponent<Transform> (); } }

		public void SetActive (bool value) {
			if (active == value) {
				return;
			}
			active = value;
			if (fresh || destroyed) {
				return;
			}
			if (value) {
				Engine.Activate (this);
			} else {
				foreach (MonoBehaviour script in Engine.Scripts (this)) {
					if (script.awoken && script.enabled) {
						Engine.Send (script, "OnDisable");
					}
				}
			}
		}

		public T AddComponent<T> () where T : Component, new() {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			if (!fresh && active && component is MonoBehaviour) {
				Engine.Wake ((MonoBehaviour)(Component)component);
			}
			return component;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component c in components) {
				if (c is T) {
					return (T)c;
				}
			}
			return null;
		}

		public static GameObject Find (string name) {
			return Engine.objects.Find (o => o.active && o.name == name);
		}

		public static GameObject FindWithTag (string tag) {
			return FindGameObjectWithTag (tag);
		}

		public static GameObject FindGameObjectWithTag (string tag) {
			return Engine.objects.Find (o => o.active && o.tag == tag);
		}

		public static GameObject[] FindGameObjectsWithTag (string tag) {
			return Engine.objects.FindAll (o => o.active && o.tag == tag).ToArray ();
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}

		// Instantiate's copy: the field values, owned by the new object.
		internal virtual Component CopyTo (GameObject owner) {
			Component copy = (Component)MemberwiseClone ();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class Behaviour : Component {
		bool isEnabled = true;

		public bool enabled {
			get { return isEnabled; }
			set {
				if (isEnabled == value) {
					return;
				}
				isEnabled = value;
				MonoBehaviour script = this as MonoBehaviour;
				if (script != null && script.awoken && gameObject.active && !gameObject.destroyed) {
					Engine.Send (script, value ? "OnEnable" : "OnDisable");
				}
			}
		}
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken, started;

		// Calls the named method of this script's class after the delay, in scaled time.
		public void Invoke (string methodName, float time) {
			MethodInfo method = GetType ().GetMethod (methodName,
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (method == null) {
				Debug.LogError ("Trying to Invoke method: " + GetType ().Name + "." + methodName + " couldn't be called.");
				return;
			}
			Engine.invokes.Add (new Engine.Call (this, method, Engine.now + time));
		}

		internal override Component CopyTo (GameObject owner) {
			MonoBehaviour copy = (MonoBehaviour)base.CopyTo (owner);
			copy.awoken = false;
			copy.started = false;
			return copy;
		}
	}
}

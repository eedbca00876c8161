// Stand-in for the Unity engine: the scene's objects, their components and the frames that run them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	// The player loop, which Unity runs by itself and host/ calls here
	public static class Engine {

		public static readonly List<GameObject> objects = new List<GameObject> ();
		public static bool quit;
		static int frameCount;
		static List<KeyValuePair<IEnumerator, int>> coroutines = new List<KeyValuePair<IEnumerator, int>> ();

		// Start for new behaviours, Update for the active ones, then the coroutines
		public static void frame () {
			frameCount++;
			List<MonoBehaviour> behaviours = objects.SelectMany (o => o.components).OfType<MonoBehaviour> ().ToList ();
			foreach (MonoBehaviour b in behaviours) {
				if (!b.started && b.gameObject.activeInHierarchy) {
					b.started = true;
					call (b, "Start");
				}
			}
			foreach (MonoBehaviour b in behaviours) {
				if (b.started && b.gameObject.activeInHierarchy) {
					call (b, "Update");
				}
			}
			// A coroutine goes on at the end of the frame after the one in which it yielded
			List<KeyValuePair<IEnumerator, int>> waiting = coroutines.FindAll (c => c.Value < frameCount);
			coroutines.RemoveAll (c => c.Value < frameCount);
			foreach (KeyValuePair<IEnumerator, int> c in waiting) {
				startCoroutine (c.Key);
			}
			Input.release ();
		}

		// Runs a script's code; what it throws is printed and the frame goes on
		public static void run (Action code) {
			try {
				code ();
			} catch (Exception e) {
				if (e is TargetInvocationException) {
					e = e.InnerException;
				}
				Console.WriteLine (e.GetType ().Name + ": " + e.Message);
			}
		}

		internal static void call (object script, string method) {
			MethodInfo m = script.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null) {
				run (() => m.Invoke (script, null));
			}
		}

		internal static void startCoroutine (IEnumerator routine) {
			run (() => {
				if (routine.MoveNext ()) {
					coroutines.Add (new KeyValuePair<IEnumerator, int> (routine, frameCount));
				}
			});
		}

		// Back to a device that has just booted, with no app running
		public static void reset () {
			objects.Clear ();
			coroutines.Clear ();
			quit = false;
			PlayerPrefs.forget ();
		}
	}

	public class GameObject {

		public string name;
		public readonly Transform transform = new Transform ();
		internal bool active = true;
		internal bool keepOnLoad;
		internal readonly List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
			transform.gameObject = this;
			Engine.objects.Add (this);
		}

		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value) {
			active = value;
		}

		// A name, or a path of names such as "Canvas/Canvas Shop"; active objects only
		public static GameObject Find (string name) {
			string[] path = name.Split ('/');
			return Engine.objects.Find (o => o.activeInHierarchy && o.endsPath (path, path.Length - 1));
		}

		bool endsPath (string[] path, int i) {
			Transform parent = transform.parent;
			return name == path[i] && (i == 0 || (parent != null && parent.gameObject.endsPath (path, i - 1)));
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public Component GetComponent (string type) {
			return components.Find (c => c.GetType ().Name == type);
		}

		// The components that [RequireComponent] names come first; Awake runs at once
		public Component AddComponent (Type type) {
			foreach (RequireComponent required in type.GetCustomAttributes (typeof(RequireComponent), true)) {
				if (!components.Exists (c => required.type.IsInstanceOfType (c))) {
					AddComponent (required.type);
				}
			}
			Component component = (Component) Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			Engine.call (component, "Awake");
			return component;
		}

		public T AddComponent<T> () where T : Component {
			return (T) AddComponent (typeof(T));
		}
	}

	public class Component {

		public GameObject gameObject { get; internal set; }

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}
	}

	public class Transform : Component {

		public Transform parent { get; private set; }

		public void SetParent (Transform parent) {
			this.parent = parent;
		}
	}

	public class MonoBehaviour : Component {

		internal bool started;

		public void StartCoroutine (IEnumerator routine) {
			Engine.startCoroutine (routine);
		}

		public static void Destroy (GameObject obj) {
			obj.active = false;
			Engine.objects.Remove (obj);
		}

		// A texture's pixels are freed
		public static void Destroy (Texture2D obj) {
			obj.pixels = null;
		}

		public static void DontDestroyOnLoad (GameObject target) {
			target.keepOnLoad = true;
		}
	}

	[AttributeUsage (AttributeTargets.Class)]
	public class RequireComponent : Attribute {

		public readonly Type type;

		public RequireComponent (Type type) {
			this.type = type;
		}
	}
}

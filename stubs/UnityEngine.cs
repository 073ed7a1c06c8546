// Stand-in for the Unity engine, not Unity itself: only the members the game's scripts call,
// and the least a host needs to lay out a scene (the scene list, Find, AddComponent, parent, Resources.Put).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;

		public static implicit operator bool (Object obj) {
			return obj != null;
		}

		// A copy of the prefab in the scene: its tag and its components with their public fields.
		public static Object Instantiate (Object original) {
			GameObject prefab = (GameObject)original;
			GameObject copy = new GameObject (prefab.name + "(Clone)") { tag = prefab.tag };
			foreach (MonoBehaviour component in prefab.components) {
				MonoBehaviour clone = copy.AddComponent (component.GetType ());
				foreach (FieldInfo field in component.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance))
					field.SetValue (clone, field.GetValue (component));
				clone.gameObject = copy;
			}
			return copy;
		}

		// Takes the object out of the scene with its children.
		public static void Destroy (Object obj) {
			GameObject.scene.RemoveAll (go => go.IsUnder ((GameObject)obj));
		}
	}

	public class GameObject : Object {
		public static readonly List<GameObject> scene = new List<GameObject> ();
		public string tag;
		public GameObject parent;
		internal readonly List<MonoBehaviour> components = new List<MonoBehaviour> ();

		public GameObject (string name) {
			this.name = name;
			scene.Add (this);
		}

		public GameObject gameObject {
			get { return this; }
		}

		public static GameObject Find (string name) {
			return scene.Find (go => go.name == name);
		}

		public static GameObject FindGameObjectWithTag (string tag) {
			return scene.Find (go => go.tag == tag);
		}

		public T AddComponent<T> () where T : MonoBehaviour {
			return (T)AddComponent (typeof (T));
		}

		public MonoBehaviour AddComponent (Type type) {
			MonoBehaviour component = (MonoBehaviour)Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : MonoBehaviour {
			return (T)components.Find (component => component is T);
		}

		// Calls the named method, private ones too, on each component.
		public void SendMessage (string methodName) {
			bool received = false;
			foreach (MonoBehaviour component in components.ToArray ()) {
				MethodInfo method = component.GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if (method != null) {
					method.Invoke (component, null);
					received = true;
				}
			}
			if (!received)
				Console.Error.WriteLine ("SendMessage " + methodName + " has no receiver!");
		}

		internal bool IsUnder (GameObject ancestor) {
			return this == ancestor || parent != null && parent.IsUnder (ancestor);
		}
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject;
	}

	public class Texture : Object {
	}

	public class Material : Object {
		public Texture mainTexture;
	}

	public static class Resources {
		static readonly Dictionary<string, Object> assets = new Dictionary<string, Object> ();

		public static Object Load (string path) {
			return assets.GetValueOrDefault (path);
		}

		// Keeps a prefab under its path, out of the scene.
		public static void Put (string path, GameObject prefab) {
			GameObject.scene.Remove (prefab);
			assets [path] = prefab;
		}
	}

	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key, int defaultValue) {
			return ints.GetValueOrDefault (key, defaultValue);
		}

		public static void SetInt (string key, int value) {
			ints [key] = value;
		}

		public static void DeleteAll () {
			ints.Clear ();
		}
	}

	public static class Time {
		public static float timeSinceLevelLoad;
	}

	public static class Mathf {
		public static float Abs (float f) {
			return Math.Abs (f);
		}

		public static float Floor (float f) {
			return (float)Math.Floor (f);
		}
	}
}

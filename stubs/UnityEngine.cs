// Stand-in for the Unity engine, which is not rebuilt here: only the members that the scripts
// and their host call, on the console, with no scene, renderer or sound device behind them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {

		public static implicit operator bool (Object target) {
			return target is not null;
		}
	}

	public class GameObject : Object {

		public string name;
		readonly List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
		}

		public Component AddComponent (Type type) {
			var component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent (typeof(T));
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T> ().FirstOrDefault ();
		}

		// Calls the named method, private ones included, on each component that has it.
		public void SendMessage (string methodName, object value = null) {
			foreach (var component in components) {
				var method = component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke (component, method.GetParameters ().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Component : Object {

		public GameObject gameObject;
	}

	public class MonoBehaviour : Component {

		public AudioSource audio {
			get { return gameObject.GetComponent<AudioSource> (); }
		}

		public static void print (object message) {
			Debug.Log (message);
		}
	}

	public class Collider2D : Component {
	}

	// No sound device: playing names the sound on the console, and it never ends.
	public class AudioSource : Component {

		public bool isPlaying { get; private set; }

		public void Play () {
			Debug.Log ("Sound: " + gameObject.name);
			isPlaying = true;
		}
	}

	public static class Debug {

		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public enum KeyCode {
		Escape
	}

	public static class Input {

		// The key that the host pressed in this frame, if any.
		public static KeyCode? keyDown;

		public static bool GetKeyDown (KeyCode key) {
			return keyDown == key;
		}
	}

	public static class Application {

		public static string loadedLevelName { get; private set; }

		public static void LoadLevel (string name) {
			Debug.Log ("Level: " + name);
			loadedLevelName = name;
		}
	}
}

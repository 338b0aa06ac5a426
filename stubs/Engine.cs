// Stand-in for the Unity engine (UnityEngine): objects, components, the frame loop and scene loads,
// plain and with no rendering. Host is the stand-in's own API for whoever plays the engine's part.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static Object Instantiate (Object original)
		{
			GameObject source = (GameObject)original;
			return Instantiate (original, source.transform.position, source.transform.rotation);
		}

		/// <summary>Clones a GameObject and each of its components (fields copied), then places it.</summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject clone = new GameObject (source.name + "(Clone)") { tag = source.tag, active = source.active };
			clone.components.Clear ();
			foreach (Component c in source.components) {
				Component copy = (Component)c.MemberwiseClone ();
				copy.gameObject = clone;
				if (copy is MonoBehaviour mb)
					mb.awoken = mb.started = false;
				clone.components.Add (copy);
			}
			clone.transform = clone.GetComponent<Transform> ();
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			if (clone.active && !Host.building)
				clone.Wake ();
			return clone;
		}

		public static void Destroy (Object obj, float t = 0f)
		{
			Host.destroys.Add (((GameObject)obj, Time.time + t));
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public void Invoke (string methodName, float time)
		{
			Host.invokes.Add ((this, methodName, Time.time + time));
		}

		internal void Call (string method, object arg = null)
		{
			MethodInfo m = GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m != null)
				m.Invoke (this, BindingFlags.DoNotWrapExceptions, null, m.GetParameters ().Length == 1 ? new[] { arg } : null, null);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		internal bool active = true;
		public string tag = "Untagged";
		public Transform transform;
		public bool activeSelf { get { return active; } }

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Host.objects.Add (this);
		}

		/// <summary>Host use: scene builders attach components with it.</summary>
		public T AddComponent<T> () where T : Component, new()
		{
			return (T)AddComponent (typeof(T));
		}

		public Component AddComponent (Type type)
		{
			Component c = (Component)Activator.CreateInstance (type);
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		public T GetComponent<T> ()
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public void SetActive (bool value)
		{
			bool waking = value && !active;
			active = value;
			if (waking && !Host.building && Host.objects.Contains (this))
				Wake ();
		}

		internal void Wake ()
		{
			foreach (MonoBehaviour mb in components.OfType<MonoBehaviour> ().ToList ())
				if (!mb.awoken) {
					mb.awoken = true;
					mb.Call ("Awake");
				}
		}

		/// <summary>Calls the named method, public or not, on every script of an active object.</summary>
		public void SendMessage (string methodName, object value = null)
		{
			if (!active)
				return;
			foreach (MonoBehaviour mb in components.OfType<MonoBehaviour> ().ToList ())
				mb.Call (methodName, value);
		}

		public static GameObject Find (string name)
		{
			return Host.objects.FirstOrDefault (o => o.active && o.name == name);
		}
	}

	/// <summary>
	/// The stand-in's host API: scenes registered by name in build order, loads, frames, taps, clicks,
	/// keys, the accelerometer, the system language and the quit flag.
	/// </summary>
	public static class Host
	{
		internal const float FrameTime = 0.02f;
		static readonly List<(string name, Action build)> scenes = new List<(string, Action)> ();
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<(MonoBehaviour target, string method, float due)> invokes = new List<(MonoBehaviour, string, float)> ();
		internal static readonly List<(GameObject target, float due)> destroys = new List<(GameObject, float)> ();
		internal static readonly HashSet<string> keys = new HashSet<string> ();
		internal static bool building;
		internal static int sceneIndex;
		static string pendingScene;
		internal static float? clickX, clickY;

		public static string scene { get; private set; }
		public static bool quit;
		public static Vector3 acceleration;
		public static SystemLanguage language = Application.CultureLanguage ();
		/// <summary>What the last OnGUI pass drew: "label: text" and "texture: name" lines.</summary>
		public static readonly List<string> drawn = new List<string> ();
		public static IReadOnlyList<GameObject> Objects { get { return objects; } }
		public static IDictionary<string, object> Prefs { get { return PlayerPrefs.values; } }

		public static void AddScene (string name, Action build)
		{
			scenes.Add ((name, build));
		}

		/// <summary>Forgets the scenes, the objects, pending calls, input and the saved prefs.</summary>
		public static void Reset ()
		{
			scenes.Clear ();
			objects.Clear ();
			invokes.Clear ();
			destroys.Clear ();
			keys.Clear ();
			drawn.Clear ();
			PlayerPrefs.values.Clear ();
		}

		/// <summary>Loads a scene by name now: the old objects go, statics stay.</summary>
		public static void Load (string name)
		{
			objects.Clear ();
			invokes.Clear ();
			destroys.Clear ();
			pendingScene = null;
			sceneIndex = scenes.FindIndex (s => s.name == name);
			scene = name;
			building = true;
			try {
				scenes[sceneIndex].build ();
			} finally {
				building = false;
			}
		}

		internal static void RequestLoad (string name)
		{
			pendingScene = name;
		}

		internal static void RequestLoad (int index)
		{
			pendingScene = scenes[index].name;
		}

		public static void Run (int frames)
		{
			for (int f = 0; f < frames; f++)
				Frame ();
		}

		/// <summary>A UI tap: the method is sent to every object of the scene, then a frame runs.</summary>
		public static void Tap (string method, object arg = null)
		{
			foreach (GameObject o in objects.ToList ())
				o.SendMessage (method, arg);
			Frame ();
		}

		/// <summary>Clicks a screen point (GUI coordinates, from the top left) during one frame.</summary>
		public static void Click (float x, float y)
		{
			clickX = x;
			clickY = y;
			Frame ();
		}

		/// <summary>Holds a key, by KeyCode name or Unity's key name such as "escape", for one frame.</summary>
		public static void Key (string name)
		{
			keys.Add (name.ToLowerInvariant ());
			Frame ();
			keys.Clear ();
		}

		static IEnumerable<MonoBehaviour> Live ()
		{
			foreach (GameObject o in objects.Where (o => o.active).ToList ())
				foreach (MonoBehaviour mb in o.components.OfType<MonoBehaviour> ().ToList ())
					if (o.active && mb.enabled && objects.Contains (o))
						yield return mb;
		}

		static void CallAll (string method)
		{
			foreach (MonoBehaviour mb in Live ())
				mb.Call (method);
		}

		static void Frame ()
		{
			Time.deltaTime = FrameTime * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (GameObject o in objects.Where (o => o.active).ToList ())
				o.Wake ();
			foreach (MonoBehaviour mb in Live ())
				if (!mb.started) {
					mb.started = true;
					mb.Call ("Start");
				}
			if (Time.timeScale > 0f) {
				CallAll ("FixedUpdate");
				foreach (GameObject o in objects.Where (o => o.active).ToList ()) {
					Rigidbody rb = o.GetComponent<Rigidbody> ();
					if (rb != null && !rb.isKinematic)
						o.transform.position += rb.velocity * FrameTime;
				}
			}
			CallAll ("Update");
			foreach (var i in invokes.Where (i => i.due <= Time.time).ToList ())
				if (i.target.gameObject.active && objects.Contains (i.target.gameObject)) {
					invokes.Remove (i);
					i.target.Call (i.method);
				}
			drawn.Clear ();
			CallAll ("OnGUI");
			clickX = clickY = null;
			foreach (var d in destroys.Where (d => d.due <= Time.time).ToList ()) {
				destroys.Remove (d);
				objects.Remove (d.target);
				invokes.RemoveAll (i => i.target.gameObject == d.target);
			}
			if (pendingScene != null)
				Load (pendingScene);
		}
	}
}

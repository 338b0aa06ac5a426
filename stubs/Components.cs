// Stand-in for the Unity engine (UnityEngine): transforms, physics, assets, sound, input, GUI,
// saved prefs, the log and the application. Plain: nothing is rendered or played.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
	/// <summary>Has no parent: local values are the world values.</summary>
	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = new Quaternion (0, 0, 0, 1);
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Vector3 localPosition { get { return position; } set { position = value; } }
		public Quaternion localRotation { get { return rotation; } set { rotation = value; } }
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler (value); } }
		public Vector3 localEulerAngles { get { return eulerAngles; } set { eulerAngles = value; } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public void Rotate (float x, float y, float z) { rotation = rotation * Quaternion.Euler (x, y, z); }

		public Vector3 TransformDirection (Vector3 direction) { return rotation * direction; }
	}

	/// <summary>Mass 1, no gravity, no collision solving; the host moves it by velocity each step.</summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool isKinematic;
		public Quaternion rotation { get { return transform.rotation; } }

		public void AddForce (Vector3 force) { velocity += force * Host.FrameTime; }

		public void AddRelativeForce (Vector3 force) { AddForce (transform.rotation * force); }

		public void MoveRotation (Quaternion rot) { transform.rotation = rot; }
	}

	/// <summary>A box: the transform's position plus or minus half its scale.</summary>
	public class Collider : Component
	{
	}

	/// <summary>What the host hands to OnCollisionEnter and OnCollisionStay.</summary>
	public class Collision
	{
		public GameObject gameObject;
		public Collider collider;

		public Collision (GameObject other)
		{
			gameObject = other;
			collider = other.GetComponent<Collider> ();
		}
	}

	public struct RaycastHit
	{
	}

	public static class Physics
	{
		/// <summary>Tests the ray against the box of every active collider, skipping a box that holds its origin.</summary>
		public static bool Raycast (Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			// hitInfo stays empty here, since this RaycastHit has no fields; Unity fills it with
			// the hit point, distance and collider.
			hitInfo = new RaycastHit ();
			Vector3 d = direction / direction.magnitude;
			float[] o = { origin.x, origin.y, origin.z }, dir = { d.x, d.y, d.z };
			foreach (GameObject go in Host.objects.Where (g => g.active && g.GetComponent<Collider> () != null)) {
				Vector3 c = go.transform.position, s = go.transform.localScale / 2f;
				float[] lo = { c.x - Math.Abs (s.x), c.y - Math.Abs (s.y), c.z - Math.Abs (s.z) };
				float[] hi = { c.x + Math.Abs (s.x), c.y + Math.Abs (s.y), c.z + Math.Abs (s.z) };
				float near = 0f, far = maxDistance;
				bool inside = true;
				for (int a = 0; a < 3; a++) {
					inside &= o[a] >= lo[a] && o[a] <= hi[a];
					if (dir[a] == 0f) {
						if (o[a] < lo[a] || o[a] > hi[a])
							far = -1f;
						continue;
					}
					float t1 = (lo[a] - o[a]) / dir[a], t2 = (hi[a] - o[a]) / dir[a];
					near = Math.Max (near, Math.Min (t1, t2));
					far = Math.Min (far, Math.Max (t1, t2));
				}
				if (!inside && near <= far)
					return true;
			}
			return false;
		}
	}

	public class Material : Object
	{
		public Color color = new Color (1, 1, 1);
	}

	public class Sprite : Object
	{
	}

	public class Texture2D : Object
	{
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		/// <summary>The camera now rendering: none unless the host sets one.</summary>
		public static Camera current;
	}

	public class Animator : Behaviour
	{
		/// <summary>The flags set so far, for the host to read.</summary>
		public readonly Dictionary<string, bool> flags = new Dictionary<string, bool> ();

		public void SetBool (string name, bool value) { flags[name] = value; }
	}

	public class AudioSource : Behaviour
	{
		public float pitch = 1f;
		public bool isPlaying { get; private set; }

		public void Play () { isPlaying = true; }

		public void Stop () { isPlaying = false; }
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public static class Handheld
	{
		/// <summary>
		/// Only logs a line, where Unity vibrates a handheld device.
		/// </summary>
		public static void Vibrate () { Debug.Log ("(vibrate)"); }
	}

	/// <summary>Kept in memory; a missing key reads 0, 0f or "".</summary>
	public static class PlayerPrefs
	{
		internal static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object> ();

		public static int GetInt (string key) { return values.TryGetValue (key, out object v) && v is int i ? i : 0; }
		public static float GetFloat (string key) { return values.TryGetValue (key, out object v) && v is float f ? f : 0f; }
		public static string GetString (string key) { return values.TryGetValue (key, out object v) && v is string s ? s : string.Empty; }
		public static void SetInt (string key, int value) { values[key] = value; }
		public static void SetFloat (string key, float value) { values[key] = value; }
		public static void SetString (string key, string value) { values[key] = value; }
	}

	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine (message); }

		/// <summary>
		/// Draws nothing; Unity draws the line in the editor's Scene view.
		/// </summary>
		public static void DrawRay (Vector3 start, Vector3 dir, Color color) { }
	}

	public enum KeyCode { A, D, S, W, Space, UpArrow, DownArrow, LeftArrow, RightArrow }

	public static class Input
	{
		public static Vector3 acceleration { get { return Host.acceleration; } }

		public static bool GetKey (string name) { return Host.keys.Contains (name.ToLowerInvariant ()); }
		public static bool GetKey (KeyCode key) { return GetKey (key.ToString ()); }
		/// <summary>
		/// True for as long as the key is held, where Unity gives true only in the frame it went
		/// down; Host.Key holds a key for one frame, so the two agree there.
		/// </summary>
		public static bool GetKeyDown (KeyCode key) { return GetKey (key); }
	}

	public static class Screen
	{
		/// <summary>
		/// A fixed 1280 by 800 screen, where Unity reports the real screen size.
		/// </summary>
		public static int width { get { return 1280; } }
		public static int height { get { return 800; } }
	}

	public class GUIStyle
	{
	}

	public class GUIContent
	{
		public string text;

		public GUIContent (string text) { this.text = text; }
	}

	public static class GUI
	{
		public static void Label (Rect position, GUIContent content, GUIStyle style) { Host.drawn.Add ("label: " + content.text); }

		public static void DrawTexture (Rect position, Texture2D image) { Host.drawn.Add ("texture: " + image.name); }

		/// <summary>True when the host's click of this frame lies inside the button.</summary>
		public static bool Button (Rect r, string text, GUIStyle style)
		{
			return Host.clickX >= r.x && Host.clickX <= r.x + r.width && Host.clickY >= r.y && Host.clickY <= r.y + r.height;
		}
	}

	public enum SystemLanguage { English, German, Turkish }

	public enum RuntimePlatform { LinuxPlayer, OSXPlayer, IPhonePlayer }

	public static class Application
	{
		public static SystemLanguage systemLanguage { get { return Host.language; } }
		/// <summary>
		/// Always LinuxPlayer, whatever machine runs it.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
		public static int loadedLevel { get { return Host.sceneIndex; } }

		public static void Quit () { Host.quit = true; }
		public static void LoadLevel (string name) { Host.RequestLoad (name); }
		public static void LoadLevel (int index) { Host.RequestLoad (index); }

		/// <summary>The machine's UI language, English when the stand-in does not know it.</summary>
		internal static SystemLanguage CultureLanguage ()
		{
			CultureInfo c = CultureInfo.CurrentUICulture;
			string language = (c.IsNeutralCulture ? c : c.Parent).EnglishName;
			return Enum.TryParse (language, out SystemLanguage l) ? l : SystemLanguage.English;
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene (string sceneName) { Host.RequestLoad (sceneName); }
	}
}

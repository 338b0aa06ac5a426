// The example host: it plays the Unity engine's part for the game's scripts. It builds the two scenes
// the way their scene files would, seeds a saved game, runs the actions and prints what a player sees.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>The scene builders, in build order: garage (0), infinity-racer (1).</summary>
public static class Scenes
{
	public static void Register ()
	{
		Host.AddScene ("garage", Garage);
		Host.AddScene ("infinity-racer", Race);
	}

	/// <summary>
	/// The new GameObject joins the host's object list from its constructor, so each call adds one
	/// object to the scene being built.
	/// </summary>
	static T Add<T> (string name) where T : Component, new()
	{
		return new GameObject (name).AddComponent<T> ();
	}

	/// <summary>Gives each public reference field still empty a blank object of its type, named after the field.</summary>
	static T Fill<T> (T script) where T : Component
	{
		foreach (FieldInfo f in script.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance)) {
			Type t = f.FieldType;
			// Value types, arrays, strings and fields already set are left alone, so a field
			// assigned before the call, such as ship.player in Race, keeps its value.
			if (t.IsValueType || t.IsArray || t == typeof(string) || f.GetValue (script) != null)
				continue;
			// A GameObject field gets a new object, a Transform field gets a new object's
			// transform, any other Component type gets a new object carrying that component, and
			// any other type is built with its parameterless constructor.
			object blank = t == typeof(GameObject) ? new GameObject (f.Name)
				: t == typeof(Transform) ? new GameObject (f.Name).transform
				: typeof(Component).IsAssignableFrom (t) ? new GameObject (f.Name).AddComponent (t)
				: Activator.CreateInstance (t);
			// Objects that are not components, such as a texture, take the field name themselves,
			// so GUI.DrawTexture reports that name in its drawn lines.
			if (blank is UnityEngine.Object o && !(blank is Component))
				o.name = f.Name;
			f.SetValue (script, blank);
		}
		return script;
	}

	public static void Garage ()
	{
		Menu menu = Fill (Add<Menu> ("Menu"));
		Add<IAPManager> ("IAPManager").MenuObj = menu.gameObject;
		Fill (Add<DilManager> ("DilManager"));
		LevelManager levels = Add<LevelManager> ("LevelManager");
		levels.leveller = Enumerable.Range (0, 27).Select (i => Add<Image> ("level" + i)).ToArray ();
		// Positions run along x in steps of 100: index 3 sits at (300, 0, 0).
		levels.pos = Enumerable.Range (0, 28).Select (i => new Vector3 (i * 100, 0, 0)).ToArray ();
		// Given its Image and Button before Fill runs, so Fill leaves this field as it is.
		levels.ileributon = new GameObject ("ileributon");
		levels.ileributon.AddComponent<Image> ();
		levels.ileributon.AddComponent<Button> ();
		Fill (levels);
	}

	public static void Race ()
	{
		GameObject bike = new GameObject ("Spaceship_player");
		SpaceshipController ship = bike.AddComponent<SpaceshipController> ();
		Player player = bike.AddComponent<Player> ();
		bike.AddComponent<Rigidbody> ();
		bike.AddComponent<Collider> ();
		ship.player = bike;
		ship.spaceshipTransform = ship.eventPoint = ship.eventPoint2 = bike.transform;
		ship.speed = 1f;
		ship.forwardAcceleratedSpeed = 10f;
		ship.diecam = new GameObject ("diecam");
		ship.diecam.AddComponent<DieCamera> ();
		ship.diecam.AddComponent<Rigidbody> ();
		ship.admob = new GameObject ("admob");
		ship.admob.AddComponent<admobcek> ();
		ship.animobj = new GameObject ("animobj");
		ship.animobj.AddComponent<Animator> ();
		ship.changemotorobj = new GameObject ("changemotorobj");
		changemotor bikes = ship.changemotorobj.AddComponent<changemotor> ();
		Fill (ship);
		// These lines must follow Fill (ship): comboBar and the Motor objects exist only once Fill
		// has created them.
		ship.comboBar.maxValue = 4f;
		bikes.Moto1 = ship.Motor1_Don;
		bikes.Moto2 = ship.Motor2_Don;
		bikes.Moto3 = ship.Motor3_Don;
		bikes.Moto4 = ship.Motor4_Don;
		bikes.Moto5 = ship.Motor5_Don;
		player.SpaceshipBullet = new GameObject ("SpaceshipBullet");
		// Kinematic, so the host's physics step does not move it by its velocity.
		player.SpaceshipBullet.AddComponent<Rigidbody> ().isKinematic = true;
		player.SpaceshipBullet.SetActive (false);
		Fill (player);
		Fill (Add<DilManagerGame> ("DilManagerGame"));
		Add<SceneManager> ("SceneManager");
	}
}

public static class Program
{
	public static void Main (string[] args)
	{
		Scenes.Register ();
		// Arguments holding '=' seed the saved prefs before the garage loads, split at the first
		// '=' only; the value is stored as an int if it parses as one, else a float, else a
		// string: MotorSec=2 is an int, a=2.5 a float, gun=Gece a string.
		foreach (string[] kv in args.Where (a => a.Contains ('=')).Select (a => a.Split ('=', 2))) {
			if (int.TryParse (kv[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out int i))
				PlayerPrefs.SetInt (kv[0], i);
			else if (float.TryParse (kv[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float f))
				PlayerPrefs.SetFloat (kv[0], f);
			else
				PlayerPrefs.SetString (kv[0], kv[1]);
		}
		Host.Load ("garage");
		// One frame lets the garage's scripts run Awake and Start before any action.
		Host.Run (1);
		foreach (string action in args.Where (a => !a.Contains ('='))) {
			if (Host.quit)
				break;
			string[] p = action.Split (':', 2);
			// The part after ':' is read as comma-separated invariant floats, except for key,
			// whose part is a name; an action without ':' gets null, and tilt:0,0.5,-1 gives v =
			// {0, 0.5, -1}.
			float[] v = p.Length > 1 && p[0] != "key" ? p[1].Split (',').Select (s => float.Parse (s, CultureInfo.InvariantCulture)).ToArray () : null;
			// A tilt stays in Host.acceleration for all later frames; any action not named here is
			// a method name sent to every object, its first value passed as an int cut toward
			// zero, so Name:2.7 passes 2.
			if (p[0] == "frames")
				Host.Run ((int)v[0]);
			else if (p[0] == "key")
				Host.Key (p[1]);
			else if (p[0] == "tilt")
				Host.acceleration = new Vector3 (v[0], v[1], v[2]);
			else if (p[0] == "click")
				Host.Click (v[0], v[1]);
			else
				Host.Tap (p[0], v == null ? null : (object)(int)v[0]);
		}
		Report ();
	}

	static void Report ()
	{
		Console.WriteLine ("== scene: " + Host.scene + (Host.quit ? " (quit)" : string.Empty));
		foreach (GameObject o in Host.Objects) {
			Text t = o.GetComponent<Text> ();
			if (t != null && t.text != string.Empty)
				Console.WriteLine (o.name + ": " + t.text);
		}
		Console.WriteLine ("== inactive: " + string.Join (", ", Host.Objects.Where (o => !o.activeSelf).Select (o => o.name)));
		foreach (GameObject o in Host.Objects.Where (o => o.GetComponent<Animator> () != null))
			Console.WriteLine ("== " + o.name + ": " + string.Join (", ", o.GetComponent<Animator> ().flags.Where (f => f.Value).Select (f => f.Key)));
		Console.WriteLine ("== drawn: " + string.Join (", ", Host.drawn));
		Console.WriteLine ("== saved:");
		// Prefs come out sorted by key, and InvariantCulture prints floats with '.' as the decimal
		// mark.
		foreach (var kv in Host.Prefs)
			Console.WriteLine (kv.Key + " = " + Convert.ToString (kv.Value, CultureInfo.InvariantCulture));
	}
}

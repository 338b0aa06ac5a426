using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using GooglePlayGames;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a fresh install: every static of the game and the engine as at launch, no
/// saved prefs, both scenes registered. Helpers load the scenes as the example builds them.
/// </summary>
public abstract class Fresh
{
	static readonly List<(FieldInfo field, object value)> launch = new List<(FieldInfo, object)> ();

	static Fresh ()
	{
		foreach (Type t in typeof(Menu).Assembly.GetTypes ().Concat (typeof(Host).Assembly.GetTypes ()).Where (t => !t.ContainsGenericParameters)) {
			RuntimeHelpers.RunClassConstructor (t.TypeHandle);
			foreach (FieldInfo f in t.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				if (!f.IsLiteral && !f.IsInitOnly)
					launch.Add ((f, f.GetValue (null)));
		}
	}

	protected Fresh ()
	{
		foreach (var (field, value) in launch)
			field.SetValue (null, value);
		Host.Reset ();
		PlayGamesPlatform.Instance.SignInForTests (null);
		Host.language = SystemLanguage.English;
		Scenes.Register ();
	}

	protected static Menu Garage ()
	{
		Host.Load ("garage");
		Host.Run (1);
		return Menu.instance;
	}

	/// <summary>A race on bike 1 as the garage leaves it: MaxSpeed 105, handling 110, brakes 0.01.</summary>
	protected static SpaceshipController Race ()
	{
		PlayerPrefs.SetFloat ("MaxSpeed", 105f);
		PlayerPrefs.SetFloat ("handling", 110f);
		PlayerPrefs.SetFloat ("frenHizi", 0.01f);
		Host.Load ("infinity-racer");
		Host.Run (1);
		return SpaceshipController.instance;
	}

	protected static void Tap (string method, object arg = null) { Host.Tap (method, arg); }

	protected static int Int (string key) { return PlayerPrefs.GetInt (key); }

	protected static string Str (string key) { return PlayerPrefs.GetString (key); }

	protected static GameObject Obj (string name) { return Host.Objects.First (o => o.name == name); }

	protected static int Count (string name) { return Host.Objects.Count (o => o.name == name && o.activeSelf); }

	protected static bool Flag (Animator animator, string name) { return animator.flags.GetValueOrDefault (name); }

	protected static GameObject Bike { get { return Obj ("Spaceship_player"); } }

	/// <summary>Holds the gas until the speed shown passes 90.</summary>
	protected static void Fast ()
	{
		Tap ("OnPointerDown");
		Host.Run (40);
		Assert.True (SpaceshipController.realSpeed > 90);
	}

	/// <summary>Puts a wall just ahead of the moving bike, as traffic would be, and runs the frame that hits it.</summary>
	protected static void HitWall ()
	{
		Bike.GetComponent<Rigidbody> ().velocity = Vector3.zero;
		GameObject wall = new GameObject ("wall");
		wall.AddComponent<Collider> ();
		wall.transform.position = Bike.transform.position + new Vector3 (0, 0, 0.25f);
		wall.transform.localScale = new Vector3 (1, 1, 0.1f);
		Host.Run (1);
		wall.SetActive (false);
	}
}

/*
 * Drives the race scene. Race() from Fresh seeds bike-1 prefs and loads the scene, Mission sets
 * the mode keys before that, and Hitter with Hit deliver fake collisions to the bike through
 * SendMessage. Tests advance frames with Host.Run and read the controller's HUD texts, its
 * statics, PlayerPrefs and Host.drawn. Later tests cover the Globals rules for lives, jumping and
 * shooting and the OutlineGlowRendererSort order, and the first runs the whole walk through
 * Program.Main.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class RaceTests : Fresh
{
	/// <summary>
	/// Must run before Race(), because the race reads these keys as it loads. career stays null for
	/// modes without a kind.
	/// </summary>
	static void Mission (string mode, string career = null)
	{
		PlayerPrefs.SetString ("Oyunmodu", mode);
		PlayerPrefs.SetString ("KariyerSecenek", career);
	}

	/// <summary>
	/// Builds a bare body at (x, 0, 0) with a Collider and a Rigidbody, so Hit can pass it either
	/// as a trigger collider or wrapped in a Collision.
	/// </summary>
	static GameObject Hitter (string name, string tag = "Untagged", float x = 0f)
	{
		GameObject o = new GameObject (name) { tag = tag };
		o.AddComponent<Collider> ();
		o.AddComponent<Rigidbody> ();
		o.transform.position = new Vector3 (x, 0, 0);
		return o;
	}

	/// <summary>
	/// Trigger handlers get the Collider and collision handlers get a Collision built around the
	/// object. SendMessage calls the named handler on the bike directly, with no physics step.
	/// </summary>
	static void Hit (string message, GameObject other)
	{
		Bike.SendMessage (message, message == "OnTriggerEnter" ? other.GetComponent<Collider> () : (object)new Collision (other));
	}

	/// <summary>
	/// Host.Reset runs again before Program.Main so the walk starts from a clean host. Console
	/// output is captured into a string, and the old writer is restored in finally even if Main
	/// throws. In the script, "Butonlar:1" taps with an argument and "frames:1000" runs frames.
	/// </summary>
	[Fact]
	public void TheReadmeWalkWinsCareerLevelOneAndPaysOut ()
	{
		Host.Reset ();
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		try {
			Program.Main ("BaslaButtonn ileriButtonn GorevModuButon ModSecimileriButon Butonlar:1 KariyerileriButon OnPointerDown frames:1000".Split (' '));
		} finally {
			Console.SetOut (console);
		}
		string report = output.ToString ();
		// The level-1 walk is expected to win and pay 700 for the mission, print the total it pays
		// and show one ad with the end menu. It moves Level to 2 and scorePuan to 2000 and leaves
		// seviye at 1.
		Assert.Contains ("== scene: infinity-racer", report);
		Assert.Contains ("baslik: YOU WIN", report);
		Assert.Contains ("BasariliGorevKazanilan: 700", report);
		Assert.Contains ("para = " + SpaceshipController.instance.ToplamKazanilanText.text, report);
		Assert.Equal (2, Int ("Level"));
		Assert.Equal (2000, Int ("scorePuan"));
		Assert.Equal (1, Int ("seviye"));
		Assert.True (Obj ("OyunSonuMenu").activeSelf);
		Assert.Equal (1, Advertisement.shown);
	}

	[Fact]
	public void GasBrakeAndCoastingDriveTheSpeedDistanceAndNeedles ()
	{
		// 100 frames of gas settle realSpeed between 105 and 107, close to the MaxSpeed 105 that
		// Race() seeds. accelt shows the speed truncated to an int.
		SpaceshipController ship = Race ();
		Tap ("OnPointerDown");
		Host.Run (100);
		Assert.InRange (SpaceshipController.realSpeed, 105f, 107f);
		Assert.Equal (((int)SpaceshipController.realSpeed).ToString (), ship.accelt.text);
		Assert.True (int.Parse (ship.km.text) > 0);
		Assert.True (ship.motor1_ibre.eulerAngles.z > 0f);

		// Braking lowers speed each frame by frenHizi plus 0.1, so ten frames take 10 × (0.01 +
		// 0.1) = 1.1. The field of view also narrows below 60.
		Tap ("OnPointerUp");
		Tap ("OnPointerFRENDown");
		float speed = ship.speed;
		Host.Run (10);
		Assert.Equal (speed - 10 * (0.01f + 0.1f), ship.speed, 3);
		Assert.True (ship.anacam.fieldOfView < 60f);

		// Coasting lowers speed only by 0.1 a frame, 1.0 over ten frames, and the field of view
		// widens again.
		Tap ("OnPointerFRENUp");
		float fieldOfView = ship.anacam.fieldOfView;
		speed = ship.speed;
		Host.Run (10);
		Assert.Equal (speed - 10 * 0.1f, ship.speed, 3);
		Assert.True (ship.anacam.fieldOfView > fieldOfView);
	}

	[Fact]
	public void TiltingSteersPushesAndLeansTheBike ()
	{
		// An accelerometer reading of (-1, 0, -1) held for 20 frames moves the bike to negative x
		// and positive z. It leans Motor1_Don to 145 degrees, checked to one decimal place.
		SpaceshipController ship = Race ();
		Host.acceleration = new Vector3 (-1, 0, -1);
		Host.Run (20);
		Assert.True (Bike.transform.position.x < 0f);
		Assert.True (Bike.transform.position.z > 0f);
		Assert.Equal (145f, ship.Motor1_Don.transform.localEulerAngles.z, 1);
	}

	[Theory]
	[InlineData (true, "YOU WIN")]
	[InlineData (false, "YOU FAIL")]
	public void ATimedRaceIsWonByReachingTheTargetInTime (bool gas, string title)
	{
		// A timed race with TargetKm 44 and one checkpoint starts the clock at 20. With gas held
		// the target is reached within 1200 frames; without gas the time runs out. The end menu
		// shows either way.
		Mission ("Zamanli");
		PlayerPrefs.SetInt ("TargetKm", 44);
		PlayerPrefs.SetInt ("CheckpointSayisi", 1);
		SpaceshipController ship = Race ();
		Assert.Equal ("20", ship.zamanText.text);
		if (gas)
			Tap ("OnPointerDown");
		Host.Run (1200);
		Assert.Equal (title, ship.baslik.text);
		Assert.True (ship.OyunSonuMenu.activeSelf);
	}

	[Fact]
	public void ACheckpointAddsItsTimeAndRunningOutFailsTheMission ()
	{
		// CheckpointSayisi 5 spawns five finalobje clones. After 350 frames of gas one checkpoint
		// is passed: one zamanBalon appears, splashZaman equals 400/18 (about 22.222) and the
		// clock reads above 22.
		Mission ("Kariyer", "Checkpoint");
		PlayerPrefs.SetInt ("TargetKm", 200);
		PlayerPrefs.SetInt ("CheckpointSayisi", 5);
		PlayerPrefs.SetInt ("Level", 1);
		PlayerPrefs.SetInt ("oynananLevel", 1);
		SpaceshipController ship = Race ();
		Assert.Equal (5, Count ("finalobje(Clone)"));
		Assert.True (ship.Check4.activeSelf);
		Tap ("OnPointerDown");
		Host.Run (350);
		Assert.Equal (1, Count ("zamanBalon(Clone)"));
		Assert.Equal (400f / 18f, SpaceshipController.splashZaman, 3);
		Assert.True (int.Parse (ship.zamanText.text) > 22);

		// With the bike stopped, the clock runs out within 2000 frames. The fail leaves Level at
		// 1.
		Tap ("OnPointerUp");
		Bike.GetComponent<Rigidbody> ().velocity = Vector3.zero;
		Host.Run (2000);
		Assert.Equal ("YOU FAIL", ship.baslik.text);
		Assert.Equal (1, Int ("Level"));
	}

	[Theory]
	[InlineData ("Sollama", "TargetSollama", "SollamaZaman", 3, "YOU WIN")]
	[InlineData ("Sollama", "TargetSollama", "SollamaZaman", 2, "YOU FAIL")]
	[InlineData ("Gorevcombo", "targetCombo", "comboZaman", 3, "YOU WIN")]
	[InlineData ("Gorevcombo", "targetCombo", "comboZaman", 2, "YOU FAIL")]
	public void OvertakeAndComboMissionsNeedTheirNearMissesInTime (string career, string targetKey, string timeKey, int misses, string title)
	{
		// The target is 3 with a 5-second limit. Fast() comes first because near misses below 90
		// do not count, as the combo test shows. Three misses win and pay 1000 at oynananLevel 4.
		// Two misses fail and leave the reward text empty once the 250 frames have passed the
		// limit.
		Mission ("Kariyer", career);
		PlayerPrefs.SetInt (targetKey, 3);
		PlayerPrefs.SetFloat (timeKey, 5f);
		PlayerPrefs.SetInt ("oynananLevel", 4);
		SpaceshipController ship = Race ();
		Fast ();
		for (int i = 0; i < misses; i++)
			Tap ("ExtraPuan");
		Host.Run (250);
		Assert.Equal (title, ship.baslik.text);
		Assert.Equal (title == "YOU WIN" ? "1000" : string.Empty, ship.BasariliGorevKazanilan.text);
	}

	[Fact]
	public void NearMissesAboveNinetyChainIntoCombosThatExpire ()
	{
		// The first ExtraPuan comes below 90, so it spawns no puangoster and does not count. The
		// three taps after Fast() make "3X Combo", set Sollama and start draining comboBar below
		// 4. After 200 frames the combo has expired and the bar is back at 4, and OyunBitti pays
		// 30 for these near misses.
		Mission ("Sinirsiz");
		SpaceshipController ship = Race ();
		Animator hud = ship.animobj.GetComponent<Animator> ();
		Tap ("ExtraPuan");
		Assert.Equal (0, Count ("puangoster(Clone)"));
		Fast ();
		Tap ("ExtraPuan");
		Assert.Equal (1, Count ("puangoster(Clone)"));
		Tap ("ExtraPuan");
		Tap ("ExtraPuan");
		Assert.Equal ("3X Combo", ship.comboSayisiText.text);
		Assert.True (Flag (hud, "Sollama"));
		Assert.True (ship.comboBar.value < 4f);

		Host.Run (200);
		Assert.False (Flag (hud, "Sollama"));
		Assert.Equal (4f, ship.comboBar.value);
		SpaceshipController.OyunBitti ();
		Assert.Equal ("30", ship.YakingecisKazanilan.text);
	}

	[Theory]
	[InlineData ("Cift", "4")]
	[InlineData ("Tek", "0")]
	public void HighSpeedAndWrongWaySecondsArePaidOut (string traffic, string wrongWay)
	{
		// With the bike moved to x = -1, Cift traffic pays 4 for wrong-way driving and Tek pays 0.
		// 200 frames above 90 raise Yuksekhiz and pay 4. The total is distance + 4 + wrong-way
		// pay, and para, which is not seeded here, ends equal to it.
		Mission ("Sinirsiz");
		PlayerPrefs.SetString ("Trafik", traffic);
		SpaceshipController ship = Race ();
		Bike.transform.position = new Vector3 (-1, 0, 0);
		Fast ();
		Host.Run (200);
		Assert.True (Flag (ship.animobj.GetComponent<Animator> (), "Yuksekhiz"));
		SpaceshipController.OyunBitti ();
		Assert.Equal (wrongWay, ship.TersyonKazanilan.text);
		Assert.Equal ("4", ship.YuksekHizKazanilan.text);
		int paid = int.Parse (ship.ToplamMesafeKazanilan.text) + 4 + int.Parse (wrongWay);
		Assert.Equal (paid.ToString (), ship.ToplamKazanilanText.text);
		Assert.Equal (paid, Int ("para"));
	}

	[Fact]
	public void ACrashAboveNinetyRespawnsTheChosenBikeAfterThreeSeconds ()
	{
		// With MotorSec 2, a crash above 90 turns on diecam, stops traffic and all but halts the
		// bike. 155 frames later the bike runs again at a speed from 1 to 5 on the Motor2 model,
		// traffic is back and no end title is set.
		PlayerPrefs.SetInt ("MotorSec", 2);
		SpaceshipController ship = Race ();
		Fast ();
		HitWall ();
		Assert.True (ship.diecam.activeSelf);
		Assert.False (CarControl.traffic);
		Assert.True (ship.speed < 1f);

		Host.Run (155);
		Assert.False (ship.diecam.activeSelf);
		Assert.True (CarControl.traffic);
		Assert.InRange (ship.speed, 1f, 5f);
		Assert.True (ship.Motor2_Don.activeSelf);
		Assert.False (ship.Motor1_Don.activeSelf);
		Assert.Equal (string.Empty, ship.baslik.text);
	}

	[Theory]
	[InlineData (1, 0, 2, 1)]
	[InlineData (2, 1, 1, 0)]
	public void ACrashInEndlessModeEndsTheRunWithItsPayoutMenuAndAd (int x2, int noAds, int factor, int ads)
	{
		// The crash ends an endless run with YOU FAIL and adds the payout to para times a factor.
		// With x2 1 it is doubled (100 + 2 × paid); with x2 2 it is not. With reklam 0 one ad
		// shows within 160 frames; with reklam 1 none shows.
		Mission ("Sinirsiz");
		PlayerPrefs.SetInt ("para", 100);
		PlayerPrefs.SetInt ("x2", x2);
		PlayerPrefs.SetInt ("reklam", noAds);
		SpaceshipController ship = Race ();
		Fast ();
		Host.Run (100);
		HitWall ();
		Assert.Equal ("YOU FAIL", ship.baslik.text);
		int paid = int.Parse (ship.ToplamKazanilanText.text);
		Assert.True (paid > 0);
		Assert.Equal (100 + factor * paid, Int ("para"));

		Host.Run (160);
		Assert.True (ship.OyunSonuMenu.activeSelf);
		Assert.Equal (ads, Advertisement.shown);
	}

	[Fact]
	public void ALevelUpDoublesTheThresholdOncePerCheck ()
	{
		// scorePuan 4500 passes baslangic 2000, so seviye goes from 3 to 4 and baslangic doubles
		// to 4000. 4500 still passes 4000, yet only one step is taken per check.
		PlayerPrefs.SetInt ("scorePuan", 4500);
		PlayerPrefs.SetInt ("baslangic", 2000);
		PlayerPrefs.SetInt ("seviye", 3);
		Race ();
		Assert.Equal (4000, Int ("baslangic"));
		Assert.Equal (4, Int ("seviye"));
	}

	[Theory]
	[InlineData (5, 6, "1100")]
	[InlineData (3, 5, "900")]
	public void WinningUnlocksTheNextLevelOnlyFromTheHighest (int played, int unlocked, string bonus)
	{
		// With SollamaZaman 10 and no TargetSollama seeded, the win comes within Race()'s first
		// frame. Only replaying the highest level (oynananLevel equal to Level 5) unlocks level 6;
		// replaying level 3 leaves Level at 5. The bonuses expected across these tests (700 for
		// level 1, 900 for 3, 1000 for 4, 1100 for 5) rise 100 per level played.
		Mission ("Kariyer", "Sollama");
		PlayerPrefs.SetFloat ("SollamaZaman", 10f);
		PlayerPrefs.SetInt ("Level", 5);
		PlayerPrefs.SetInt ("oynananLevel", played);
		SpaceshipController ship = Race ();
		Assert.Equal (unlocked, Int ("Level"));
		Assert.Equal (bonus, ship.BasariliGorevKazanilan.text);
	}

	[Fact]
	public void PauseFreezesTheRaceUntilResumed ()
	{
		// Pause holds the bike's z over 50 frames and sets AudioListener.volume to 0. The resume
		// tap itself moves the bike on and restores volume 1.
		SpaceshipController ship = Race ();
		Tap ("OnPointerDown");
		Host.Run (20);
		Tap ("pauseButon");
		float z = Bike.transform.position.z;
		Host.Run (50);
		Assert.Equal (z, Bike.transform.position.z);
		Assert.Equal (0f, AudioListener.volume);

		Tap ("DevamETButon");
		Assert.True (Bike.transform.position.z > z);
		Assert.Equal (1f, AudioListener.volume);
	}

	[Fact]
	public void ReplayReloadsTheRaceAndHomeOpensTheMainMenu ()
	{
		// A replay followed by one frame loads a new controller instance. Home from pause returns
		// to the garage with timeScale back at 1, the start button skipped, AnaMenu raised and
		// Menu.oyundan cleared.
		SpaceshipController ship = Race ();
		Tap ("YenidenOyna");
		Host.Run (1);
		Assert.Equal ("infinity-racer", Host.scene);
		Assert.NotSame (ship, SpaceshipController.instance);

		Tap ("pauseButon");
		Tap ("HomeButon");
		Menu menu = Garage ();
		Assert.Equal (1f, Time.timeScale);
		Assert.False (menu.baslabuton.activeSelf);
		Assert.True (Flag (menu.AnaMenu, "AnaMenu"));
		Assert.False (Menu.oyundan);
	}

	[Theory]
	[InlineData ("geceButon", true)]
	[InlineData ("gunduzButon", false)]
	public void ANightRaceLightsTheHeadlight (string time, bool lit)
	{
		// seviye 18 lets night be chosen. The Far object is active only for a night race.
		PlayerPrefs.SetInt ("seviye", 18);
		Garage ();
		Tap (time);
		Tap ("StartButon");
		Host.Run (1);
		Assert.Equal (lit, Obj ("Far").activeSelf);
	}

	[Theory]
	[InlineData (SystemLanguage.German, "Punkte", "tutEnimage")]
	[InlineData (SystemLanguage.Turkish, "SKOR", "tuttrimage")]
	[InlineData (SystemLanguage.English, "SCORE", "tutEnimage")]
	public void RaceLabelsKeepTheSavedLanguageAndTheTutorialShowsOnce (SystemLanguage language, string score, string tutorial)
	{
		// The first race shows the tutorial panel with the image for its language, and German uses
		// the English image. The panel hides after 110 frames and tut is set to 5. A second race
		// under English shows no tutorial and keeps the first language's labels, saved in Dil.
		Host.language = language;
		Race ();
		DilManagerGame labels = Obj ("DilManagerGame").GetComponent<DilManagerGame> ();
		Assert.Equal (score, labels.skor.text);
		Assert.True (labels.tutFull.activeSelf);
		Assert.True (Obj (tutorial).activeSelf);
		Host.Run (110);
		Assert.False (labels.tutFull.activeSelf);
		Assert.Equal (5, Int ("tut"));

		Host.language = SystemLanguage.English;
		Race ();
		Assert.False (Obj ("tutFull").activeSelf);
		Assert.Equal (score, Obj ("DilManagerGame").GetComponent<DilManagerGame> ().skor.text);
		Assert.Equal (language.ToString (), Str ("Dil"));
	}

	[Fact]
	public void TheCrashCameraSpinsAndIsPushedForHalfASecond ()
	{
		// Ten frames after the crash the death camera moves forward and is rolled. After 30 more
		// frames the push has stopped, so its z velocity stays the same over the next 10.
		SpaceshipController ship = Race ();
		Fast ();
		HitWall ();
		Host.Run (10);
		Rigidbody camera = ship.diecam.GetComponent<Rigidbody> ();
		Assert.True (camera.velocity.z > 0f);
		Assert.NotEqual (0f, ship.diecam.transform.eulerAngles.z);
		Host.Run (30);
		float pushed = camera.velocity.z;
		Host.Run (10);
		Assert.Equal (pushed, camera.velocity.z);
	}

	[Fact]
	public void HitsTakeOneLifeEachAFastObstacleCrashesAtOnceAndTheHudFollows ()
	{
		// The HUD starts with LIVES and live_4. An object named Obstacle at rest takes one life
		// and opens the message window with some text. Between the Bullet trigger and the Road
		// collision one more life goes (3 to 2) while play continues, and the next frame draws
		// live_2.
		Race ();
		Assert.Contains ("label: LIVES", Host.drawn);
		Assert.Contains ("texture: live_4", Host.drawn);
		Hit ("OnCollisionEnter", Hitter ("Obstacle"));
		Assert.Equal (3, Globals.sessionLives);
		Assert.True (Globals.showMessagesWindow);
		Assert.False (string.IsNullOrEmpty (Globals.gameMessage));
		Hit ("OnTriggerEnter", Hitter ("shot", "Bullet"));
		Hit ("OnCollisionEnter", Hitter ("road", "Road"));
		Assert.Equal (2, Globals.sessionLives);
		Assert.Equal (Globals.GameStatus.Playing, Globals.gameStatus);
		Host.Run (1);
		Assert.Contains ("texture: live_2", Host.drawn);

		// An obstacle moving faster than explotionMagnitude, followed by a Mine hit, brings lives
		// to 0 and status to Crashing, drawn as live_0.
		GameObject fast = Hitter ("Obstacle");
		fast.GetComponent<Rigidbody> ().velocity = new Vector3 (0, 0, -(Globals.explotionMagnitude + 1));
		Hit ("OnCollisionEnter", fast);
		Hit ("OnCollisionEnter", Hitter ("mine", "Mine"));
		Assert.Equal (0, Globals.sessionLives);
		Assert.Equal (Globals.GameStatus.Crashing, Globals.gameStatus);
		Host.Run (1);
		Assert.Contains ("texture: live_0", Host.drawn);
	}

	[Fact]
	public void TheLastLifeCrashesAndRemovesThePlayer ()
	{
		// The four tagged hits take all four lives, and 260 frames of crashing remove the bike. A
		// new Race() fires again from the shoot button at (1180, 650), so loading the race clears
		// the crash.
		Race ();
		foreach (string tag in new[] { "Mine", "Defense", "Fuel", "Alien" })
			Hit ("OnCollisionEnter", Hitter (tag, tag));
		Assert.Equal (0, Globals.sessionLives);
		Assert.Equal (Globals.GameStatus.Crashing, Globals.gameStatus);
		Host.Run (260);
		Assert.Equal (0, Count ("Spaceship_player"));
		Race ();
		Host.Click (1180, 650);
		Assert.Equal (1, Count ("SpaceshipBullet(Clone)"));
	}

	[Fact]
	public void BarriersPushTheBikeBackAndRampsLiftIt ()
	{
		// OnCollisionStay with Barrier_left at x -2 gives an x velocity of 10, Barrier_right at 2
		// brings it back to 0, and Ramp gives a y velocity of 10.
		Race ();
		Rigidbody body = Bike.GetComponent<Rigidbody> ();
		Hit ("OnCollisionStay", Hitter ("Barrier_left", x: -2f));
		Assert.Equal (10f, body.velocity.x, 3);
		Hit ("OnCollisionStay", Hitter ("Barrier_right", x: 2f));
		Assert.Equal (0f, body.velocity.x, 3);
		Hit ("OnCollisionStay", Hitter ("Ramp"));
		Assert.Equal (10f, body.velocity.y, 3);
	}

	[Fact]
	public void TheJumpButtonJumpsOnceAfterTouchingTheRoad ()
	{
		// The jump button at (50, 650) does nothing before the bike touches a Road. After one
		// touch, two clicks leave the y velocity at 120, so only one jump is taken.
		Race ();
		Rigidbody body = Bike.GetComponent<Rigidbody> ();
		Host.Click (50, 650);
		Assert.Equal (0f, body.velocity.y);
		Hit ("OnCollisionEnter", Hitter ("road", "Road"));
		Host.Click (50, 650);
		Host.Click (50, 650);
		Assert.Equal (120f, body.velocity.y, 2);
	}

	[Fact]
	public void TheShootButtonAndAutoFireShootBulletsExceptWhileCrashing ()
	{
		// A click at (1180, 650) fires a bullet at z velocity 20, and it is gone within 110
		// frames. autoShoot keeps 9 to 11 bullets alive over 50 frames and switches itself off
		// within 250 more. While Crashing, a click fires nothing.
		Race ();
		Host.Click (1180, 650);
		GameObject bullet = Obj ("SpaceshipBullet(Clone)");
		Assert.True (bullet.activeSelf);
		Assert.Equal (20f, bullet.GetComponent<Rigidbody> ().velocity.z, 2);
		Host.Run (110);
		Assert.Equal (0, Count ("SpaceshipBullet(Clone)"));

		Globals.autoShoot = true;
		Host.Run (50);
		Assert.InRange (Count ("SpaceshipBullet(Clone)"), 9, 11);
		Host.Run (250);
		Assert.False (Globals.autoShoot);

		Globals.gameStatus = Globals.GameStatus.Crashing;
		Host.Click (1180, 650);
		Assert.Equal (0, Count ("SpaceshipBullet(Clone)"));
	}

	[Fact]
	public void GlowRenderersSortFarthestFromTheCameraFirst ()
	{
		// With no Camera.current the comparer returns 0. Once a camera is set, the renderer
		// farther from it sorts first, and a renderer compared with itself gives 0.
		OutlineGlowRenderer near = new GameObject ("near").AddComponent<OutlineGlowRenderer> ();
		OutlineGlowRenderer far = new GameObject ("far").AddComponent<OutlineGlowRenderer> ();
		near.transform.position = new Vector3 (0, 0, 5);
		far.transform.position = new Vector3 (0, 0, 50);
		OutlineGlowRendererSort sort = new OutlineGlowRendererSort ();
		Assert.Equal (0, sort.Compare (near, far));

		Camera.current = new GameObject ("camera").AddComponent<Camera> ();
		List<OutlineGlowRenderer> renderers = new List<OutlineGlowRenderer> { near, far };
		renderers.Sort (sort);
		Assert.Same (far, renderers[0]);
		Assert.Equal (0, sort.Compare (near, near));
	}
}

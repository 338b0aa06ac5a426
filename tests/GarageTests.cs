/*
 * Drives the garage scene through the handler names passed to Tap and checks what the menu shows
 * and what is left in PlayerPrefs. Each test starts from the launch state Fresh restores and seeds
 * prefs before Garage(), so the scene's first frame reads them. It then taps and asserts in order.
 * A pref set after loading, like the unlock keys in the traffic test, is seen only by the next
 * tap. Store buys are expected to grant nothing until UnityPurchasing.PayForTests(true), and the
 * leaderboard counts only once PlayGamesPlatform.SignInForTests has named a user.
 */
using System.Linq;
using GooglePlayGames;
using uCPf;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class GarageTests : Fresh
{
	/// <summary>
	/// On a first launch the first frame is expected to write ilkGiris 10 and MotorSec 1, paint
	/// bike 1 in MotoStartColor and fill in a default player name. It also shows the start button
	/// and keeps anahtarYokmenu hidden.
	/// </summary>
	[Fact]
	public void FirstLaunchShowsTheStartScreenThenTheMainMenu ()
	{
		Menu menu = Garage ();
		Assert.Equal (10, Int ("ilkGiris"));
		Assert.Equal (1, Int ("MotorSec"));
		Assert.Equal (menu.MotoStartColor, menu.Moto1Mat.color);
		Assert.Equal ("Player5868", menu.playernameText1.text);
		Assert.True (menu.baslabuton.activeSelf);
		Assert.False (menu.anahtarYokmenu.activeSelf);

		// The start tap hides its button and sets the AnaMenu flag. The camera's y angle is
		// compared with 270 to two decimal places.
		Tap ("BaslaButtonn");
		Assert.False (menu.baslabuton.activeSelf);
		Assert.True (Flag (menu.AnaMenu, "AnaMenu"));
		Assert.Equal (270f, menu.anaCam.transform.eulerAngles.y, 2);
	}

	[Fact]
	public void BrowsingShowsEachBikeWithItsPricesGaugesAndLock ()
	{
		Menu menu = Garage ();
		// Left on the first bike stays on XSC 125 with no lock. The next right tap must land on
		// bike 2, as the Moto2 and Moto1 checks prove, so stepping left does not wrap round from
		// bike 1.
		Tap ("SolButon");
		Assert.Equal ("XSC 125", menu.MotorAdi.text);
		Assert.False (menu.motorKilitObj.activeSelf);

		// Bike 2 is not owned, so its price shows as "12.000", with a dot between thousands, and
		// ileributonObj is hidden. Its gauges still show its own figures: HizNekadar 500, fill .55
		// and MaxSpeed 110 in prefs.
		Tap ("SagButon");
		Assert.Equal ("CRSS 150", menu.motoradiText1.text);
		Assert.Equal ("500", menu.HizNekadar.text);
		Assert.Equal (.55f, menu.HizGosterge.fillAmount);
		Assert.Equal (110f, PlayerPrefs.GetFloat ("MaxSpeed"));
		Assert.True (menu.motorKilitObj.activeSelf);
		Assert.Equal ("12.000", menu.motorfiyatText.text);
		Assert.False (menu.ileributonObj.activeSelf);
		Assert.True (menu.Moto2.activeSelf);
		Assert.False (menu.Moto1.activeSelf);

		// Four more right taps end on XEN 800 rather than back on XSC 125, so stepping right does
		// not come round to the first bike.
		for (int i = 0; i < 4; i++)
			Tap ("SagButon");
		Assert.Equal ("XEN 800", menu.MotorAdi.text);
	}

	/// <summary>
	/// Two right taps reach bike 3. At seviye 0 it is below its level: minimumSeviye shows the
	/// hint, and motorfiyatText carries the unlock word in the chosen language instead of a price.
	/// At seviye 5 the hint is hidden, its text stays in English, and the coin price 40.000 shows.
	/// </summary>
	[Theory]
	[InlineData (SystemLanguage.English, 0, "Level 5 Required", "Unlock", true)]
	[InlineData (SystemLanguage.German, 0, "Level 5 Benötigt", "Freischalten", true)]
	[InlineData (SystemLanguage.Turkish, 0, "Minimum Seviye 5", "Kilit Aç", true)]
	[InlineData (SystemLanguage.English, 5, "Level 5 Required", "40.000", false)]
	public void ALockedBikeShowsItsLevelHintOrItsCoinPrice (SystemLanguage language, int level, string hint, string price, bool hintShown)
	{
		Host.language = language;
		PlayerPrefs.SetInt ("seviye", level);
		Menu menu = Garage ();
		Tap ("SagButon");
		Tap ("SagButon");
		Assert.Equal (hint, menu.minimumlevelText.text);
		Assert.Equal (price, menu.motorfiyatText.text);
		Assert.Equal (hintShown, menu.minimumSeviye.activeSelf);
	}

	/// <summary>
	/// Buying bike 2 takes its shown price, so 12500 - 12000 leaves 500. moto2satildi is set to 10
	/// and the bike shows as owned: the lock is hidden and the forward button is back.
	/// </summary>
	[Fact]
	public void BuyingABikeWithCoinsUnlocksIt ()
	{
		PlayerPrefs.SetInt ("para", 12500);
		Menu menu = Garage ();
		Tap ("SagButon");
		Tap ("MotorAlButon");
		Assert.Equal (10, Int ("moto2satildi"));
		Assert.Equal (500, Int ("para"));
		Assert.False (menu.motorKilitObj.activeSelf);
		Assert.True (menu.ileributonObj.activeSelf);
	}

	/// <summary>
	/// 299 is short for a speed upgrade, paint and bike 2, and each of these taps opens
	/// paraYokmenu. The panel is closed by hand between taps so every check sees it open again. The
	/// balance and both counters must be unchanged at the end.
	/// </summary>
	[Fact]
	public void CoinsShortOpenTheNoMoneyMenuAndChargeNothing ()
	{
		PlayerPrefs.SetInt ("para", 299);
		Menu menu = Garage ();
		Tap ("Hiz_Yukselt_Buton");
		Assert.True (menu.paraYokmenu.activeSelf);
		menu.paraYokmenu.SetActive (false);
		Tap ("renkSatinAl");
		Assert.True (menu.paraYokmenu.activeSelf);
		menu.paraYokmenu.SetActive (false);
		Tap ("SagButon");
		Tap ("MotorAlButon");
		Assert.True (menu.paraYokmenu.activeSelf);
		Assert.Equal (299, Int ("para"));
		Assert.Equal (0, Int ("motor1HizYukseltme"));
		Assert.Equal (0, Int ("moto2satildi"));
	}

	/// <summary>
	/// 100000 is ample, but at seviye 0 bike 3 is below its level. MotorAlButon therefore opens
	/// anahtarYokmenu instead of charging, stores "Motor3Kilit" under Kilit for the unlock button
	/// and shows "0" as the store price.
	/// </summary>
	[Fact]
	public void BelowItsLevelABikeOpensTheStoreUnlockWithTheStoresPrice ()
	{
		PlayerPrefs.SetInt ("para", 100000);
		Menu menu = Garage ();
		Tap ("SagButon");
		Tap ("SagButon");
		Tap ("MotorAlButon");
		Assert.True (menu.anahtarYokmenu.activeSelf);
		Assert.Equal ("Motor3Kilit", Str ("Kilit"));
		Assert.Equal ("0", menu.KilitFiyatCek.text);
		Assert.Equal (100000, Int ("para"));

		// Without payment the unlock tap grants nothing. After PayForTests(true) the same tap sets
		// moto3satildi to 10 and hides the lock.
		Tap ("KilidAcButonu");
		Assert.Equal (0, Int ("moto3satildi"));

		UnityPurchasing.PayForTests (true);
		Tap ("KilidAcButonu");
		Assert.Equal (10, Int ("moto3satildi"));
		Assert.False (menu.motorKilitObj.activeSelf);
	}

	/// <summary>
	/// One step of each upgrade on bike 1 takes 900 in all (1000 down to 100) and raises each
	/// counter to 1. The steps leave MaxSpeed 110, handling 120 and frenHizi 0.02 in prefs, and the
	/// next speed step is then priced 700.
	/// </summary>
	[Fact]
	public void UpgradesChargeAndRaiseSpeedHandlingAndBrakes ()
	{
		PlayerPrefs.SetInt ("para", 1000);
		Menu menu = Garage ();
		Tap ("Hiz_Yukselt_Buton");
		Tap ("Direksiyon_Yukselt_Buton");
		Tap ("Fren_Yukselt_Buton");
		Assert.Equal (100, Int ("para"));
		Assert.Equal (1, Int ("motor1HizYukseltme"));
		Assert.Equal (1, Int ("motor1DireksiyonYukseltme"));
		Assert.Equal (1, Int ("motor1FrenYukseltme"));
		Assert.Equal ("700", menu.HizNekadar.text);
		Assert.Equal (110f, PlayerPrefs.GetFloat ("MaxSpeed"));
		Assert.Equal (120f, PlayerPrefs.GetFloat ("handling"));
		Assert.Equal (.02f, PlayerPrefs.GetFloat ("frenHizi"));
	}

	/// <summary>
	/// Starting from counter 2, two taps take 1000 in all and stop at 3. The ladder ends there:
	/// HizNekadar reads FULL, hizButonObj is hidden and MaxSpeed reaches 120.
	/// </summary>
	[Fact]
	public void AnUpgradeLadderEndsAtFullAndHidesItsButton ()
	{
		PlayerPrefs.SetInt ("para", 5000);
		PlayerPrefs.SetInt ("motor1HizYukseltme", 2);
		Menu menu = Garage ();
		Tap ("Hiz_Yukselt_Buton");
		Tap ("Hiz_Yukselt_Buton");
		Assert.Equal (4000, Int ("para"));
		Assert.Equal (3, Int ("motor1HizYukseltme"));
		Assert.Equal ("FULL", menu.HizNekadar.text);
		Assert.False (menu.hizButonObj.activeSelf);
		Assert.Equal (120f, PlayerPrefs.GetFloat ("MaxSpeed"));
	}

	/// <summary>
	/// Bike 2 is not owned, so its speed upgrade is refused without charge. The balance and
	/// motor2HizYukseltme stay as seeded.
	/// </summary>
	[Fact]
	public void AnUnownedBikeCannotBeUpgraded ()
	{
		PlayerPrefs.SetInt ("para", 5000);
		Garage ();
		Tap ("SagButon");
		Tap ("Hiz_Yukselt_Buton");
		Assert.Equal (5000, Int ("para"));
		Assert.Equal (0, Int ("motor2HizYukseltme"));
	}

	/// <summary>
	/// renkButton sets RenkSec. The picked hsv reaches Moto1Mat only after a frame has run, and
	/// renkButtonExit puts back the colour held before. renkSatinAl keeps the picked colour in
	/// DefColor1, takes all 500 and returns to AnaMenu.
	/// </summary>
	[Fact]
	public void PaintPreviewsTheColourKeepsItWhenBoughtAndRestoresItOnExit ()
	{
		PlayerPrefs.SetInt ("para", 500);
		Menu menu = Garage ();
		ColorPicker picker = menu.renkObj;
		Color start = menu.Moto1Mat.color;

		Tap ("renkButton");
		Assert.True (Flag (menu.AnaMenu, "RenkSec"));
		picker.hsv = Color.red;
		Host.Run (1);
		Assert.Equal (Color.red, menu.Moto1Mat.color);
		Tap ("renkButtonExit");
		Assert.Equal (start, menu.Moto1Mat.color);

		Tap ("renkButton");
		picker.hsv = Color.red;
		Tap ("renkSatinAl");
		Assert.Equal (Color.red, menu.DefColor1.color);
		Assert.Equal (0, Int ("para"));
		Assert.True (Flag (menu.AnaMenu, "AnaMenu"));
	}

	/// <summary>
	/// Start then forward opens mode choice with Kariyer stored, and each mode tap writes its prefs
	/// and swaps the mode sprites. Timed mode sets CheckpointSayisi 1. Free mode at seviye 0 sets
	/// Trafik to kapali and hides ModsecimileriButonObj, which mission mode shows again.
	/// </summary>
	[Fact]
	public void ModeChoiceStoresTheModeAndRedrawsItsIcons ()
	{
		Menu menu = Garage ();
		Tap ("BaslaButtonn");
		Tap ("ileriButtonn");
		Assert.Equal ("Kariyer", Str ("Oyunmodu"));
		Assert.True (Flag (menu.AnaMenu, "ModSec"));
		Assert.Same (menu.kariyerlogo, menu.AltOtunModuimage1.sprite);

		Tap ("LimitsizButon");
		Assert.Equal ("Tek", Str ("Trafik"));
		Assert.Same (menu.sinirsizlogo, menu.AltOtunModuimage2.sprite);
		Assert.Same (menu.tekyonlogo, menu.AltTrafficmodu1.sprite);

		Tap ("ZamanModuButon");
		Assert.Equal (1, Int ("CheckpointSayisi"));
		Assert.Same (menu.Zamanlilogo, menu.AltOtunModuimage1.sprite);

		Tap ("SerbestModButon");
		Assert.Equal ("kapali", Str ("Trafik"));
		Assert.False (menu.ModsecimileriButonObj.activeSelf);
		Assert.Same (menu.freelogo, menu.AltOtunModuimage1.sprite);

		Tap ("GorevModuButon");
		Assert.True (menu.ModsecimileriButonObj.activeSelf);
		// In mission mode, forward raises GorevSec. Each back button clears the current flag and
		// raises the one before it: GorevSec back to ModSec, then back to AnaMenu.
		Tap ("ModSecimileriButon");
		Assert.True (Flag (menu.AnaMenu, "GorevSec"));
		Tap ("modSecimeDonusButon");
		Assert.False (Flag (menu.AnaMenu, "GorevSec"));
		Assert.True (Flag (menu.AnaMenu, "ModSec"));
		Tap ("ModSecGeriButon");
		Assert.False (Flag (menu.AnaMenu, "ModSec"));
		Assert.True (Flag (menu.AnaMenu, "AnaMenu"));
	}

	/// <summary>
	/// seviye is seeded one below the mode's level, for example 31 for free mode. CiftYonButon is
	/// then refused: Trafik is not Cift, the unlock panels show and the hint names the level.
	/// Setting the mode's unlock key to 10 after loading is enough, because the next tap reads it.
	/// </summary>
	[Theory]
	[InlineData ("SerbestModButon", 32, "CiftyonFree")]
	[InlineData ("LimitsizButon", 16, "CiftyonSinirsiz")]
	[InlineData ("ZamanModuButon", 20, "CiftyonZamanli")]
	public void TwoWayTrafficOpensAtEachModesLevelOrWithItsUnlock (string mode, int level, string unlock)
	{
		PlayerPrefs.SetInt ("seviye", level - 1);
		Menu menu = Garage ();
		Tap (mode);
		Tap ("CiftYonButon");
		Assert.NotEqual ("Cift", Str ("Trafik"));
		Assert.True (menu.anahtarYokmenu.activeSelf);
		Assert.True (menu.CiftyonSatista.activeSelf);
		Assert.Equal ("Level " + level + " Required", menu.ciftyonseviyeText.text);

		PlayerPrefs.SetInt (unlock, 10);
		Tap ("CiftYonButon");
		Assert.Equal ("Cift", Str ("Trafik"));
		Assert.True (menu.CiftyonSatildi.activeSelf);
		Assert.Same (menu.ciftyonlogo, menu.AltTrafficmodu1.sprite);
	}

	/// <summary>
	/// At seviye 0 free mode refuses one-way: Kilit holds FreeTekYon and Trafik stays kapali.
	/// Endless mode allows it, and Trafik is forced to Cift first so the Tek that follows must come
	/// from the tap. With Tekyon at 10, free mode itself sets Tek and keeps the forward button.
	/// </summary>
	[Fact]
	public void OneWayTrafficIsLockedOnlyInFreeModeBelowLevel13 ()
	{
		Menu menu = Garage ();
		Tap ("SerbestModButon");
		Tap ("TekYonButon");
		Assert.Equal ("FreeTekYon", Str ("Kilit"));
		Assert.Equal ("kapali", Str ("Trafik"));
		Assert.True (menu.TekyonSatista.activeSelf);

		Tap ("LimitsizButon");
		PlayerPrefs.SetString ("Trafik", "Cift");
		Tap ("TekYonButon");
		Assert.Equal ("Tek", Str ("Trafik"));
		Assert.True (menu.TekYonSatildi.activeSelf);

		PlayerPrefs.SetInt ("Tekyon", 10);
		Tap ("SerbestModButon");
		Assert.Equal ("Tek", Str ("Trafik"));
		Assert.True (menu.ModsecimileriButonObj.activeSelf);
	}

	/// <summary>
	/// At seviye 18 night is allowed. Choosing Col resets gun to Gunduz even though night was
	/// chosen. Bulutlu and Gunesli are checked by sprite only.
	/// </summary>
	[Fact]
	public void SeasonsSetTheStageByDayAndNightOpensAtLevel18 ()
	{
		PlayerPrefs.SetInt ("seviye", 18);
		Menu menu = Garage ();
		Tap ("geceButon");
		Assert.Equal ("Gece", Str ("gun"));
		Assert.Same (menu.gecelogo, menu.AltGunmod1.sprite);
		Tap ("ColButon");
		Assert.Equal ("Col", Str ("Mevsim"));
		Assert.Equal ("Gunduz", Str ("gun"));
		Assert.Same (menu.collogo, menu.AltMevsimMod1.sprite);
		Tap ("BulutluButon");
		Assert.Same (menu.bulutlulogo, menu.AltMevsimMod1.sprite);
		Tap ("karliButon");
		Assert.Equal ("Kar", Str ("Mevsim"));
		Tap ("GunesliButon");
		Assert.Same (menu.guneslogo, menu.AltMevsimMod1.sprite);
		Tap ("gunduzButon");
		Assert.Same (menu.gunduzlogo, menu.AltGunmod1.sprite);
	}

	/// <summary>
	/// At seviye 0 night is refused: gun stays Gunduz, Kilit names GeceModAc for the unlock button
	/// and GecemodSatista shows. Setting Gecemod to 10 opens it.
	/// </summary>
	[Fact]
	public void NightIsLockedBelowLevel18UnlessBought ()
	{
		Menu menu = Garage ();
		Tap ("gunduzButon");
		Tap ("geceButon");
		Assert.Equal ("Gunduz", Str ("gun"));
		Assert.Equal ("GeceModAc", Str ("Kilit"));
		Assert.True (menu.GecemodSatista.activeSelf);

		PlayerPrefs.SetInt ("Gecemod", 10);
		Tap ("geceButon");
		Assert.Equal ("Gece", Str ("gun"));
		Assert.True (menu.GecemodSatildi.activeSelf);
	}

	/// <summary>
	/// At seviye 0 night is not taken, so gun reads Gunduz. Forward from timed mode raises
	/// HaritaSec and draws TargetKm at random, which is checked only against the range 100 to 599.
	/// </summary>
	[Fact]
	public void NextFromModeChoiceOpensTheStageScreenWithATimedTarget ()
	{
		Menu menu = Garage ();
		Tap ("ZamanModuButon");
		Tap ("geceButon");
		Tap ("ModSecimileriButon");
		Assert.True (Flag (menu.AnaMenu, "HaritaSec"));
		Assert.Equal ("Gunduz", Str ("gun"));
		Assert.InRange (Int ("TargetKm"), 100, 599);
	}

	/// <summary>
	/// Unpaid, a coin pack and the x2 product grant nothing. Once paid, the eight taps together add
	/// 2240000 and set the flags and unlock keys checked below, and the x2kapa, noadskapa and
	/// hosgeldinkapa panels hide. RestorePurchases must not pay the coin packs again.
	/// </summary>
	[Fact]
	public void StorePurchasesGrantTheirItemsOnlyWhenPaid ()
	{
		Menu menu = Garage ();
		Tap ("Gold20KB");
		Tap ("x2para");
		Assert.Equal (0, Int ("para"));
		Assert.Equal (0, Int ("x2"));

		UnityPurchasing.PayForTests (true);
		foreach (string tap in new[] { "Gold20KB", "Gold2200KB", "x2para", "noads", "hosgeldin", "freetekyon", "zamanliciftyon", "motor5" })
			Tap (tap);
		Assert.Equal (2240000, Int ("para"));
		Assert.Equal (1, Int ("x2"));
		Assert.Equal (1, Int ("reklam"));
		Assert.Equal (1, Int ("hosgeldin"));
		Assert.Equal (10, Int ("moto3satildi"));
		Assert.Equal (10, Int ("moto5satildi"));
		Assert.Equal (10, Int ("Tekyon"));
		Assert.Equal (10, Int ("CiftyonZamanli"));
		Assert.False (menu.x2kapa.activeSelf);
		Assert.False (menu.noadskapa.activeSelf);
		Assert.False (menu.hosgeldinkapa.activeSelf);

		Tap ("RestorePurchases");
		Assert.Equal (2240000, Int ("para"));
	}

	/// <summary>
	/// SignInForTests lets Authenticate succeed, so the leaderboard tap shows the signed-in name
	/// and reports scorePuan. PlayGamesPlatform keeps the best score per board, here 3000 under
	/// LEADERBOARD_ID.
	/// </summary>
	[Fact]
	public void ASignedInPlayerIsNamedAndScoredOnTheLeaderboard ()
	{
		PlayGamesPlatform.Instance.SignInForTests ("Ayse");
		PlayerPrefs.SetInt ("scorePuan", 3000);
		Menu menu = Garage ();
		Tap ("LeaderBoardGoster");
		Assert.Equal ("Ayse", menu.playernameText4.text);
		Assert.Equal (3000, PlayGamesPlatform.Instance.scores["LEADERBOARD_ID"]);
	}

	/// <summary>
	/// On the first load the labels follow the device language. With Kilit set to Motor5Kilit,
	/// Turkish gets its own fiyati price, while para2 is $3.99 in every case. A second load under
	/// English keeps the first language's text, and Dil holds the language name.
	/// </summary>
	[Theory]
	[InlineData (SystemLanguage.Turkish, "Baslamak icin dokunun", "$2.49")]
	[InlineData (SystemLanguage.German, "Zum Starten Berühren", "$5.49")]
	[InlineData (SystemLanguage.English, "Touch to Start", "$5.49")]
	public void MenuLabelsFollowTheLanguageWithEnglishForAnyOtherAndKeepTheSavedOne (SystemLanguage language, string start, string welcomePrice)
	{
		Host.language = language;
		PlayerPrefs.SetString ("Kilit", "Motor5Kilit");
		Garage ();
		DilManager labels = DilManager.instance;
		Assert.Equal (start, labels.baslaText.text);
		Assert.Equal (welcomePrice, labels.fiyati.text);
		Assert.Equal ("$3.99", labels.para2.text);

		Host.language = SystemLanguage.English;
		Garage ();
		Assert.Equal (start, DilManager.instance.baslaText.text);
		Assert.Equal (language.ToString (), Str ("Dil"));
	}

	/// <summary>
	/// With Level 4, leveller[3] shows the devrik sprite and leveller[4] has no sprite. The mission
	/// text, the marker's x position and oynananLevel all follow level 4.
	/// </summary>
	[Fact]
	public void LevelSelectMarksFinishedLevelsAndLocksTheUnreached ()
	{
		PlayerPrefs.SetInt ("Level", 4);
		Garage ();
		LevelManager levels = Obj ("LevelManager").GetComponent<LevelManager> ();
		Assert.Same (levels.devrik, levels.leveller[3].sprite);
		Assert.Null (levels.leveller[4].sprite);
		Assert.Equal ("Mission 4", levels.GorevText.text);
		Assert.Equal (levels.pos[4].x, levels.Gorev.transform.localPosition.x);
		Assert.Equal (4, Int ("oynananLevel"));

		// Butonlar 5 is past Level 4, so the forward button shows kilit and is disabled. Butonlar
		// 2 enables it again, sets gorevodul to 800 and sets oynananLevel to 2.
		Tap ("Butonlar", 5);
		Assert.Same (levels.kilit, levels.ileributon.GetComponent<UnityEngine.UI.Image> ().sprite);
		Assert.False (levels.ileributon.GetComponent<UnityEngine.UI.Button> ().enabled);
		Tap ("Butonlar", 2);
		Assert.Equal ("800", levels.gorevodul.text);
		Assert.True (levels.ileributon.GetComponent<UnityEngine.UI.Button> ().enabled);
		Assert.Equal (2, Int ("oynananLevel"));
	}

	/// <summary>
	/// Level 26 opens every button tested. The forward tap stores the mission kind and its target,
	/// for example level 7 gives Gorevcombo with targetCombo 2. It draws Trafik, gun and Mevsim at
	/// random from the listed sets and switches Host.scene before any frame runs.
	/// </summary>
	[Theory]
	[InlineData (1, "Checkpoint", "TargetKm", 200)]
	[InlineData (4, "Sollama", "TargetSollama", 3)]
	[InlineData (7, "Gorevcombo", "targetCombo", 2)]
	public void CareerNextStoresTheMissionAndRandomConditionsThenStartsTheRace (int level, string mission, string targetKey, int target)
	{
		PlayerPrefs.SetInt ("Level", 26);
		Garage ();
		Tap ("Butonlar", level);
		Tap ("KariyerileriButon");
		Assert.Equal (mission, Str ("KariyerSecenek"));
		Assert.Equal (target, Int (targetKey));
		Assert.Contains (Str ("Trafik"), new[] { "Tek", "Cift" });
		Assert.Contains (Str ("gun"), new[] { "Gunduz", "Gece" });
		Assert.Contains (Str ("Mevsim"), new[] { "Yesil", "Toprak", "Col", "Kar" });
		Assert.Equal ("infinity-racer", Host.scene);
	}

	/// <summary>
	/// moto3satildi 10 makes bike 3 owned, so two right taps and forward let it start. After one
	/// race frame, Motor3_Don is the only one of the five models that is active.
	/// </summary>
	[Fact]
	public void StartLoadsTheRaceOnTheChosenBike ()
	{
		PlayerPrefs.SetInt ("moto3satildi", 10);
		Garage ();
		Tap ("SagButon");
		Tap ("SagButon");
		Tap ("ileriButtonn");
		Tap ("StartButon");
		Host.Run (1);
		Assert.Equal ("infinity-racer", Host.scene);
		Assert.Equal (new[] { "Motor3_Don" }, new[] { "Motor1_Don", "Motor2_Don", "Motor3_Don", "Motor4_Don", "Motor5_Don" }.Where (n => Obj (n).activeSelf));
	}

	/// <summary>
	/// Escape in the garage sets Host.quit.
	/// </summary>
	[Fact]
	public void EscapeQuits ()
	{
		Garage ();
		Host.Key ("escape");
		Assert.True (Host.quit);
	}
}

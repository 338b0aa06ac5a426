/*
 * Drives a game's main menu with five selectable motors: browsing and buying them, three upgrade
 * tracks per motor, paint colours, game mode and map options, and store unlocks. All progress is
 * kept in PlayerPrefs. Start seeds the state, then calls MotoGoster, motorkilitkontrol and
 * Logokontrol, which redraw the motor panel, its lock overlay and the option logos. Button
 * handlers change PlayerPrefs keys and call these methods again to redraw. Panels are switched
 * through bool parameters on one Animator, while Update copies coins and the player name to the
 * screen every frame and runs the live colour preview.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.Analytics;
using uCPf;
using Stores;
using System;
using Facebook.Unity;


/// <summary>
/// Holds scene references wired in the Inspector. The per-motor fields come in sets of five that
/// are picked by menumotorSec from 1 to 5. Adding a motor means adding a field to each set and a
/// branch to every menumotorSec chain below, including the price tables, which appear both in
/// MotoGoster and in the upgrade and buy handlers.
/// </summary>
public class Menu : MonoBehaviour
{
	/// <summary>
	/// Set in Awake to the Menu that awoke, so other code can reach the menu statically; an
	/// existing value is simply overwritten.
	/// </summary>
	public static Menu instance;
	/// <summary>
	/// Inspector reference to the colour picker. Start fetches its ColorPicker component into
	/// RenkDegis, whose hsv value this class reads and writes as a Color.
	/// </summary>
	public ColorPicker renkObj;
	private ColorPicker RenkDegis;

	/// <summary>
	/// Four level bars that Start gives the same range and value, one for each panel that shows
	/// player progress.
	/// </summary>
	public Slider SeviyeBar;
	public Slider SeviyeBar2;
	public Slider SeviyeBar3;
	public Slider SeviyeBar4;

	/// <summary>
	/// Images in the panels' bottom strip. Logokontrol swaps them to the sprite of the stored mode,
	/// traffic, season and day choice, and the Sprite fields below are the faces they can take.
	/// </summary>
	public Image AltOtunModuimage1;
	public Image AltOtunModuimage2;
	public Image AltTrafficmodu1;
	public Image AltTrafficmodu2;
	public Image AltMevsimMod1;
	public Image AltGunmod1;
	public Sprite Zamanlilogo;
	public Sprite kariyerlogo;
	public Sprite freelogo;
	public Sprite sinirsizlogo;
	public Sprite tekyonlogo;
	public Sprite ciftyonlogo;
	public Sprite guneslogo;
	public Sprite collogo;
	public Sprite bulutlulogo;
	public Sprite karlogo;
	public Sprite gunduzlogo;
	public Sprite gecelogo;
	/// <summary>
	/// Visible on the first screen. It is hidden once the menu moves to the main panel, either by
	/// BaslaButtonn or when Start finds oyundan set.
	/// </summary>
	public GameObject baslabuton;
	public GameObject anaCam;
	/// <summary>
	/// Lock overlay and level notice for the browsed motor. motorkilitkontrol toggles them together
	/// with the forward and paint buttons below.
	/// </summary>
	public GameObject motorKilitObj;
	public GameObject minimumSeviye;
	public GameObject ileributonObj;
	public GameObject renkBoyamaButon;
	/// <summary>
	/// Sold and for-sale object pairs. Logokontrol shows one of each pair, depending on whether the
	/// option is unlocked by level or by a purchase counter above 3.
	/// </summary>
	public GameObject TekYonSatildi;
	public GameObject TekyonSatista;
	public GameObject CiftyonSatildi;
	public GameObject CiftyonSatista;
	public GameObject GecemodSatildi;
	public GameObject GecemodSatista;
	/// <summary>
	/// Button that leads on from mode selection. SerbestModButon hides it for Free mode while
	/// one-way traffic is still locked.
	/// </summary>
	public GameObject ModsecimileriButonObj;
	/// <summary>
	/// Popups for too few coins and for a level lock that offers a store unlock. Start hides both,
	/// and the buy, upgrade and lock handlers open them.
	/// </summary>
	public GameObject paraYokmenu;
	public GameObject anahtarYokmenu;


	/// <summary>
	/// Animator whose bools RenkSec, AnaMenu, ModSec, HaritaSec and GorevSec pick the visible
	/// panel. Handlers clear the old bool and then set the new one.
	/// </summary>
	public Animator AnaMenu;





	/// <summary>
	/// Gauges whose fillAmount MotoGoster sets from the stored upgrade level of the browsed motor.
	/// </summary>
	public Image HizGosterge;
	public Image DireksiyonGosterge;
	public Image FrenGosterge;


	private Animator anim;

	/// <summary>
	/// Committed colour for each motor. renkSatinAl writes the picker colour here, and
	/// renkButtonExit restores the preview material from it.
	/// </summary>
	public Material DefColor1;
	public Material DefColor2;
	public Material DefColor3;
	public Material DefColor4;
	public Material DefColor5;

	/// <summary>
	/// Colour that the first-launch setup in Start gives all ten materials.
	/// </summary>
	public Color MotoStartColor;

	/// <summary>
	/// Materials on the shown motor models, used as the live preview while the palette is open.
	/// </summary>
	public Material Moto1Mat;
	public Material Moto2Mat;
	public Material Moto3Mat;
	public Material Moto4Mat;
	public Material Moto5Mat;

	/// <summary>
	/// Motor models. MotoGoster activates only the one that matches menumotorSec.
	/// </summary>
	public GameObject Moto1;
	public GameObject Moto2;
	public GameObject Moto3;
	public GameObject Moto4;
	public GameObject Moto5;

	/// <summary>
	/// Overlays that Logokontrol hides when their PlayerPrefs flag (reklam, x2, hosgeldin) equals
	/// 1.
	/// </summary>
	public GameObject noadskapa;
	public GameObject x2kapa;
	public GameObject hosgeldinkapa;

	/// <summary>
	/// Buy button and coin icon for each upgrade track. MotoGoster hides both once that level is
	/// past 2.
	/// </summary>
	public GameObject hizButonObj;
	public GameObject hizCoinObj;
	public GameObject direksiyonButonObj;
	public GameObject direksiyonCoinObj;
	public GameObject frenButonObj;
	public GameObject frenCoinObj;

	/// <summary>
	/// motorSec is the saved choice read in Start. menumotorSec is the motor being browsed, from 1
	/// to 5, and only ileriButtonn writes it back to MotorSec.
	/// </summary>
	private int motorSec;
	private int menumotorSec;
	/// <summary>
	/// Player level that motorkilitkontrol caches from PlayerPrefs. Logokontrol and the lock-gated
	/// buttons read this cache, so motorkilitkontrol has to run before them.
	/// </summary>
	private int seviye; 
	/// <summary>
	/// First-launch marker. A value below 3 triggers the first-run setup in Start, which then
	/// stores 10.
	/// </summary>
	private int ilkGiris;


	/// <summary>
	/// Name of the browsed motor, set by MotoGoster and copied to the three motoradiText fields.
	/// </summary>
	public Text MotorAdi;
	public Text HizNekadar;
	public Text DireksiyonNekadar;
	public Text FrenNekadar;
	/// <summary>
	/// Coin totals on four panels, rewritten every frame by Update.
	/// </summary>
	public Text ToplamparaText;
	public Text ToplamparaText2;
	public Text ToplamparaText3;
	public Text ToplamparaText4;
	public Text motoradiText1;
	public Text motoradiText2;
	public Text motoradiText3;
	public Text playernameText1;
	public Text seviyeText1;
	public Text playernameText2;
	public Text seviyeText2;
	public Text playernameText3;
	public Text seviyeText3;
	public Text playernameText4;
	public Text seviyeText4;
	/// <summary>
	/// Filled by motorkilitkontrol with either the coin price or an unlock label, plus the level
	/// requirement.
	/// </summary>
	public Text motorfiyatText;
	public Text minimumlevelText;
	/// <summary>
	/// Level requirement shown with the locked two-way traffic option, set by Logokontrol in the
	/// player's language.
	/// </summary>
	public Text ciftyonseviyeText;
	/// <summary>
	/// Shows the localized store price that ParaDuzenle looks up for the pending unlock.
	/// </summary>
	public Text KilitFiyatCek;

	/// <summary>
	/// Coin count cached from PlayerPrefs every frame in Update. Affordability checks use this
	/// cache, while deductions subtract from the stored value.
	/// </summary>
	private int para;
	/// <summary>
	/// Purchase markers for each motor. A marker below 5 shows the motor as locked, MotorAlButon
	/// stores 10, and upgrades for motors 2 to 5 require a marker above 5.
	/// </summary>
	private int moto2satildi;
	private int moto3satildi;
	private int moto4satildi;
	private int moto5satildi;
	/// <summary>
	/// Game mode as last read by Logokontrol. TekYonButon and CiftYonButon branch on this cache,
	/// not on PlayerPrefs.
	/// </summary>
	private string oyunmodulogo;
	/// <summary>
	/// Language name in the form of Application.systemLanguage. Only Turkish and German get their
	/// own strings, and any other value falls back to English text.
	/// </summary>
	private string dil;
	/// <summary>
	/// While true, Update copies the picker colour onto the browsed motor's material every frame.
	/// </summary>
	private bool colorpaletacik;
	/// <summary>
	/// Static, so it keeps its value across scene loads. When set, Start skips the start button,
	/// opens the main panel and then clears it.
	/// </summary>
	public static bool oyundan;


	private bool IsConnectedToGoogleServices;
	/// <summary>
	/// Forwards to IAPManager's store controller; ParaDuzenle uses it to look up product prices.
	/// </summary>
	private static IStoreController m_StoreController { get { return IAPManager.m_StoreController; } }

	/// <summary>
	/// Runs before any Start, so dil and instance are ready early. PlayerPrefs.GetString returns an
	/// empty string for a missing key, so the first launch stores the system language name (for
	/// example German), and later launches keep whatever is stored.
	/// </summary>
	void Awake()
	{ //LoadLanguage
		dil = PlayerPrefs.GetString ("Dil");
		if (dil == null || dil == string.Empty) {
			dil = Application.systemLanguage.ToString ();
			PlayerPrefs.SetString ("Dil", dil);
		}
		// Re-reads the stored value, so dil matches PlayerPrefs in both branches.
		dil = PlayerPrefs.GetString ("Dil");
		instance = this;

	}

	/// <summary>
	/// Reloads seviye and the purchase markers, then sets the lock overlay, price text, level
	/// notice and the forward and paint buttons for menumotorSec. A motor counts as owned when its
	/// marker is 5 or more, and motor 1 is always owned. Example: menumotorSec 4, marker 0, seviye
	/// 7, English: the overlay is shown, the button reads Unlock and the notice reads Level 10
	/// Required. A menumotorSec outside 1 to 5 changes nothing.
	/// </summary>
	void motorkilitkontrol()
	{
		seviye = PlayerPrefs.GetInt ("seviye");
		moto2satildi = PlayerPrefs.GetInt ("moto2satildi");
		moto3satildi = PlayerPrefs.GetInt ("moto3satildi");
		moto4satildi = PlayerPrefs.GetInt ("moto4satildi");
		moto5satildi = PlayerPrefs.GetInt ("moto5satildi");




		// Motor 1 needs no purchase, so its overlay is hidden and it can always be chosen and
		// painted.
		if (menumotorSec == 1) 
		{
			motorKilitObj.SetActive (false);
			ileributonObj.SetActive (true);
			renkBoyamaButon.SetActive (true);


		}
		if (menumotorSec == 2) 
		{
			// Motor 2 has no level requirement, so the notice is hidden and emptied and only the
			// price shows. The price matches the 12000 that MotorAlButon charges.
			if (moto2satildi < 5) 
			{
				minimumSeviye.SetActive (false);
				motorKilitObj.SetActive (true);
				motorfiyatText.text = "12.000";
				minimumlevelText.text = string.Empty;
				ileributonObj.SetActive (false);
				renkBoyamaButon.SetActive (false);

			} else {
				motorKilitObj.SetActive (false);
				ileributonObj.SetActive (true);
				renkBoyamaButon.SetActive (true);
			}
		}
		if (menumotorSec == 3)
		{
			// Motors 3 to 5 share one pattern in each language. Reaching level 5, 10 or 15 reveals
			// the coin price (40000, 80000 or 150000, as MotorAlButon charges). Below that level
			// the notice is shown and the button reads as an unlock offer, which MotorAlButon
			// turns into a store purchase.
			if (moto3satildi < 5) 
			{
				if (dil == "Turkish") {
					motorKilitObj.SetActive (true);
					minimumlevelText.text = "Minimum Seviye 5";

					if (seviye >= 5)
					{
						minimumSeviye.SetActive (false);
						motorfiyatText.text = "40.000";

					} else {
						minimumSeviye.SetActive (true);
						motorfiyatText.text = "Kilit Aç";
					}

					// While the motor is locked, the forward and paint buttons are hidden, so it
					// can't be confirmed or recoloured.
					ileributonObj.SetActive (false);
					renkBoyamaButon.SetActive (false);
				} else if (dil == "German") {
					motorKilitObj.SetActive (true);
					minimumlevelText.text = "Level 5 Benötigt";

					if (seviye >= 5)
					{
						minimumSeviye.SetActive (false);
						motorfiyatText.text = "40.000";

					} else {
						minimumSeviye.SetActive (true);
						motorfiyatText.text = "Freischalten";
					}

					ileributonObj.SetActive (false);
					renkBoyamaButon.SetActive (false);
				}else{
					motorKilitObj.SetActive (true);
					minimumlevelText.text = "Level 5 Required";

					if (seviye >= 5)
					{
						minimumSeviye.SetActive (false);
						motorfiyatText.text = "40.000";

					} else {
						minimumSeviye.SetActive (true);
						motorfiyatText.text = "Unlock";
					}

					ileributonObj.SetActive (false);
					renkBoyamaButon.SetActive (false);
				}

			} else {
				// Owned: hide the overlay and let the player continue with this motor or paint it.
				motorKilitObj.SetActive (false);
				ileributonObj.SetActive (true);
				renkBoyamaButon.SetActive (true);
			}
		}
		if (menumotorSec == 4)
		{
			if (moto4satildi < 5) 
			{
				if (dil == "Turkish") {
					motorKilitObj.SetActive (true);
					minimumlevelText.text = "Minimum Seviye 10";

					if (seviye >= 10)
					{
						minimumSeviye.SetActive (false);
						motorfiyatText.text = "80.000";

					} else {
						minimumSeviye.SetActive (true);
						motorfiyatText.text = "Kilit Aç";
					}

					ileributonObj.SetActive (false);
					renkBoyamaButon.SetActive (false);
				} else if (dil == "German") {
					motorKilitObj.SetActive (true);
					minimumlevelText.text = "Level 10 Benötigt";

					if (seviye >= 10)
					{
						minimumSeviye.SetActive (false);
						motorfiyatText.text = "80.000";

					} else {
						minimumSeviye.SetActive (true);
						motorfiyatText.text = "Freischalten";
					}

					ileributonObj.SetActive (false);
					renkBoyamaButon.SetActive (false);
				}else{
					motorKilitObj.SetActive (true);
					minimumlevelText.text = "Level 10 Required";

					if (seviye >= 10)
					{
						minimumSeviye.SetActive (false);
						motorfiyatText.text = "80.000";

					} else {
						minimumSeviye.SetActive (true);
						motorfiyatText.text = "Unlock";
					}

					ileributonObj.SetActive (false);
					renkBoyamaButon.SetActive (false);
				}

			} else {
				motorKilitObj.SetActive (false);
				ileributonObj.SetActive (true);
				renkBoyamaButon.SetActive (true);
			}
		}
		if (menumotorSec == 5)
		{
			if (moto5satildi < 5) 
			{

				if (dil == "Turkish") {
					motorKilitObj.SetActive (true);
					minimumlevelText.text = "Minimum Seviye 15";

					if (seviye >= 15)
					{
						minimumSeviye.SetActive (false);
						motorfiyatText.text = "150.000";

					} else {
						minimumSeviye.SetActive (true);
						motorfiyatText.text = "Kilit Aç";
					}

					ileributonObj.SetActive (false);
					renkBoyamaButon.SetActive (false);
				} else if (dil == "German") {
					motorKilitObj.SetActive (true);
					minimumlevelText.text = "Level 15 Benötigt";

					if (seviye >= 15)
					{
						minimumSeviye.SetActive (false);
						motorfiyatText.text = "150.000";

					} else {
						minimumSeviye.SetActive (true);
						motorfiyatText.text = "Freischalten";
					}

					ileributonObj.SetActive (false);
					renkBoyamaButon.SetActive (false);
				}else{
					motorKilitObj.SetActive (true);
					minimumlevelText.text = "Level 15 Required";

					if (seviye >= 15)
					{
						minimumSeviye.SetActive (false);
						motorfiyatText.text = "150.000";

					} else {
						minimumSeviye.SetActive (true);
						motorfiyatText.text = "Unlock";
					}

					ileributonObj.SetActive (false);
					renkBoyamaButon.SetActive (false);
				}

			} else {
				motorKilitObj.SetActive (false);
				ileributonObj.SetActive (true);
				renkBoyamaButon.SetActive (true);
			}
		}


	}

	/// <summary>
	/// Redraws the option panels from PlayerPrefs: the overlay flags, the sold or for-sale state of
	/// night mode and of one-way and two-way traffic, and the logo sprites of the chosen mode,
	/// traffic, season and day. It reads seviye but does not load it, so motorkilitkontrol must
	/// have run first. It also refreshes oyunmodulogo, which the traffic buttons read.
	/// </summary>
	void Logokontrol()
	{
		// A flag of 1 hides the overlay. Any other value, including an unset key read as 0, shows
		// it.
		if (PlayerPrefs.GetInt ("reklam") == 1) {
			noadskapa.SetActive (false);
		} else {
			noadskapa.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("x2") == 1) {
			x2kapa.SetActive (false);
		} else {
			x2kapa.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("hosgeldin") == 1) {
			hosgeldinkapa.SetActive (false);
		} else {
			hosgeldinkapa.SetActive (true);
		}
			
		// Missing keys read as empty strings and match no branch below, so the matching images
		// keep their previous sprites.
		string Trafficmodu = PlayerPrefs.GetString ("Trafik");
		oyunmodulogo = PlayerPrefs.GetString ("Oyunmodu");
		string Mevsimmod = PlayerPrefs.GetString ("Mevsim");
		string Gunlogo = PlayerPrefs.GetString ("gun");



		// Night mode counts as unlocked from level 18, or when the Gecemod counter is above 3.
		// geceButon applies the same rule.
		if (seviye >= 18 || PlayerPrefs.GetInt("Gecemod") > 3) {
			GecemodSatildi.SetActive (true);
			GecemodSatista.SetActive (false);
		} else {
			GecemodSatildi.SetActive (false);
			GecemodSatista.SetActive (true);
		}


		// One-way traffic is gated only in Free mode, where it needs level 13 or a Tekyon counter
		// above 3. Any other stored mode shows it as unlocked.
		if (oyunmodulogo == "Free") {
			if (PlayerPrefs.GetInt ("Tekyon") > 3 || seviye >= 13) {
				TekYonSatildi.SetActive (true);
				TekyonSatista.SetActive (false);
			} else {
				TekYonSatildi.SetActive (false);
				TekyonSatista.SetActive (true);
			}

		} else {
			TekYonSatildi.SetActive (true);
			TekyonSatista.SetActive (false);

		}


		// Two-way traffic needs level 32 in Free, 16 in Sinirsiz or 20 in Zamanli, or the matching
		// counter above 3. These are separate ifs, but only one mode string can match. In Kariyer
		// none matches and the pair keeps its earlier state. Example: Sinirsiz at level 12 with
		// counter 0 shows the for-sale object and the Level 16 text.
		if (oyunmodulogo == "Free") {
			if (PlayerPrefs.GetInt ("CiftyonFree") > 3 || seviye >= 32) {
				CiftyonSatildi.SetActive (true);
				CiftyonSatista.SetActive (false);
			} else {

				// Only the locked case needs the requirement text, written in the player's
				// language.
				if (dil == "Turkish") {
					ciftyonseviyeText.text = "Minimum Seviye 32";
				} else if (dil == "German") {
					ciftyonseviyeText.text = "Level 32 Benötigt";
				}else{
					ciftyonseviyeText.text = "Level 32 Required";
				}
				CiftyonSatildi.SetActive (false);
				CiftyonSatista.SetActive (true);
			}

		} if (oyunmodulogo == "Sinirsiz") {
			if (PlayerPrefs.GetInt ("CiftyonSinirsiz") > 3 || seviye >= 16) {
				CiftyonSatildi.SetActive (true);
				CiftyonSatista.SetActive (false);
			} else {

				if (dil == "Turkish") {
					ciftyonseviyeText.text = "Minimum Seviye 16";
				} else if (dil == "German") {
					ciftyonseviyeText.text = "Level 16 Benötigt";
				}else{
					ciftyonseviyeText.text = "Level 16 Required";
				}
				CiftyonSatildi.SetActive (false);
				CiftyonSatista.SetActive (true);
			}

		} if (oyunmodulogo == "Zamanli") {
			if (PlayerPrefs.GetInt ("CiftyonZamanli") > 3 || seviye >= 20) {
				CiftyonSatildi.SetActive (true);
				CiftyonSatista.SetActive (false);
			} else {


				if (dil == "Turkish") {
					ciftyonseviyeText.text = "Minimum Seviye 20";
				} else if (dil == "German") {
					ciftyonseviyeText.text = "Level 20 Benötigt";
				}else{
					ciftyonseviyeText.text = "Level 20 Required";
				}
				CiftyonSatildi.SetActive (false);
				CiftyonSatista.SetActive (true);
			}

		}
		// The traffic value kapali, stored by SerbestModButon, matches neither branch, so the
		// traffic logos keep their previous sprite.
		if (Trafficmodu == "Tek") {
			AltTrafficmodu1.GetComponent<Image> ().sprite = tekyonlogo;
			AltTrafficmodu2.GetComponent<Image> ().sprite = tekyonlogo;

		}
		if (Trafficmodu == "Cift") {
			AltTrafficmodu1.GetComponent<Image> ().sprite = ciftyonlogo;
			AltTrafficmodu2.GetComponent<Image> ().sprite = ciftyonlogo;

		}
		if (Gunlogo == "Gece") {
			AltGunmod1.GetComponent<Image> ().sprite = gecelogo;
		}
		if (Gunlogo == "Gunduz") {
			AltGunmod1.GetComponent<Image> ().sprite = gunduzlogo;
		}
		// Season keys map to sprites: Yesil to guneslogo, Toprak to bulutlulogo, Col to collogo
		// and Kar to karlogo.
		if (Mevsimmod == "Yesil") {
			AltMevsimMod1.GetComponent<Image> ().sprite = guneslogo;
		}
		if (Mevsimmod == "Toprak") {
			AltMevsimMod1.GetComponent<Image> ().sprite = bulutlulogo;
		}
		if (Mevsimmod == "Col") {
			AltMevsimMod1.GetComponent<Image> ().sprite = collogo;
		}
		if (Mevsimmod == "Kar") {
			AltMevsimMod1.GetComponent<Image> ().sprite = karlogo;
		}

		// The mode logo is drawn on two images, one on each panel that shows the selection strip.
		if (oyunmodulogo == "Zamanli") {
			AltOtunModuimage1.GetComponent<Image> ().sprite = Zamanlilogo;
			AltOtunModuimage2.GetComponent<Image> ().sprite = Zamanlilogo;
		}
		if (oyunmodulogo == "Kariyer") {
			AltOtunModuimage1.GetComponent<Image> ().sprite = kariyerlogo;
			AltOtunModuimage2.GetComponent<Image> ().sprite = kariyerlogo;
		}
		if (oyunmodulogo == "Sinirsiz") {
			AltOtunModuimage1.GetComponent<Image> ().sprite = sinirsizlogo;
			AltOtunModuimage2.GetComponent<Image> ().sprite = sinirsizlogo;
		}
		if (oyunmodulogo == "Free") {
			AltOtunModuimage1.GetComponent<Image> ().sprite = freelogo;
			AltOtunModuimage2.GetComponent<Image> ().sprite = freelogo;
		}

	}

    /// <summary>
    /// Sets up the menu on each load of this scene: signs in to Google Play Games, runs the
    /// first-launch setup, resets audio and time scale, loads the browsed motor from MotorSec, and
    /// draws the motor panel, the lock state and the logos in that order. It then fills in names,
    /// level texts and the level bars. The order matters, because motorkilitkontrol loads seviye
    /// before Logokontrol reads it.
    /// </summary>
    void Start()
	{

		ilkGiris = PlayerPrefs.GetInt ("ilkGiris");

		// Makes Google Play Games the Social platform before any Social call below.
		PlayGamesPlatform.Activate ();

		// The sign-in result arrives through the callback, which does nothing. The check right
		// after sees only the state at this moment, and Update keeps copying the name every frame.
		Social.localUser.Authenticate ((bool success) => {
		});
		if (Social.localUser.authenticated) {
			string playerName = Social.localUser.userName;
			PlayerPrefs.SetString ("playername", playerName);
			// When signed in, submits the stored scorePuan to the leaderboard and ignores the
			// result callback.
			Social.ReportScore (PlayerPrefs.GetInt ("scorePuan"), "LEADERBOARD_ID", (bool success) => {
			});
		} else if (PlayerPrefs.GetString ("playername") == string.Empty) {
			// Sets a default display name only when none is stored, so a name saved during an
			// earlier sign-in is kept.
			PlayerPrefs.SetString ("playername", "Player5868");
		}



		// First launch (ilkGiris below 3): paints every preview and committed material with
		// MotoStartColor, selects motor 1, and stores 10 so this block runs once.
		if (ilkGiris < 3) 
		{
			Moto1Mat.color = MotoStartColor;
			Moto2Mat.color = MotoStartColor;
			Moto3Mat.color = MotoStartColor;
			Moto4Mat.color = MotoStartColor;
			Moto5Mat.color = MotoStartColor;

			DefColor1.color = MotoStartColor;
			DefColor2.color = MotoStartColor;
			DefColor3.color = MotoStartColor;
			DefColor4.color = MotoStartColor;
			DefColor5.color = MotoStartColor;

			PlayerPrefs.SetInt ("ilkGiris", 10);

			PlayerPrefs.SetInt ("MotorSec",1);

			Debug.Log ("ILK GIRISE GIRIYO");
		}

		// Same language fallback as in Awake; here dil is already set unless Awake stored nothing.
		if(dil == null || dil == string.Empty){
			dil = Application.systemLanguage.ToString ();
			PlayerPrefs.SetString ("Dil", dil);
		}
		dil = PlayerPrefs.GetString ("Dil");

		// Sets full volume and normal time scale whatever values were left in place before this
		// scene loaded.
		AudioListener.volume = 1.0f;
		Time.timeScale = 1.0f;
		paraYokmenu.SetActive (false);
		anahtarYokmenu.SetActive (false);

		para = PlayerPrefs.GetInt ("para");



		// Camera yaw 260 frames the start screen; the main panel uses 270.
		anaCam.transform.localRotation = Quaternion.Euler (anaCam.transform.eulerAngles.x, 260, anaCam.transform.eulerAngles.z);

		baslabuton.SetActive (true);

		anim = AnaMenu.GetComponent<Animator> ();
		RenkDegis = renkObj.GetComponent<ColorPicker> ();

		// All panel bools start false, so no panel opens until the start button or the oyundan
		// path sets AnaMenu.
		anim.SetBool ("RenkSec", false);
		anim.SetBool ("AnaMenu", false);
		anim.SetBool ("ModSec", false);
		anim.SetBool ("HaritaSec", false);
		anim.SetBool ("GorevSec", false);

		motorSec = PlayerPrefs.GetInt ("MotorSec");

		Debug.Log ("motorsec" + motorSec);
		Debug.Log ("menumotorSec" + menumotorSec);

		// Browsing starts from the saved motor. The logs around this line print menumotorSec
		// before and after the copy.
		menumotorSec = motorSec;

		Debug.Log ("motorsec2" + motorSec);
		Debug.Log ("menumotorSec2" + menumotorSec);

		// MotoGoster already ends with motorkilitkontrol. The explicit call follows, and then
		// Logokontrol, which needs seviye loaded.
		MotoGoster ();
		motorkilitkontrol ();
		Logokontrol ();

		// Adding the value to string.Empty turns the stored string or int into the label text.
		playernameText1.text = string.Empty + PlayerPrefs.GetString ("playername");
		seviyeText1.text = string.Empty + PlayerPrefs.GetInt ("seviye");

		playernameText2.text = string.Empty + PlayerPrefs.GetString ("playername");
		seviyeText2.text = string.Empty + PlayerPrefs.GetInt ("seviye");

		playernameText3.text = string.Empty + PlayerPrefs.GetString ("playername");
		seviyeText3.text = string.Empty + PlayerPrefs.GetInt ("seviye");

		playernameText4.text = string.Empty + PlayerPrefs.GetString ("playername");
		seviyeText4.text = string.Empty + PlayerPrefs.GetInt ("seviye");



		ModsecimileriButonObj.SetActive (true);

		// Each bar spans from half of baslangic (integer division) up to baslangic, and Slider
		// clamps its value to that range. Example: baslangic 1000 gives min 500 and max 1000, so a
		// scorePuan of 750 fills the bar halfway and 300 shows as empty.
		int baslangic = PlayerPrefs.GetInt ("baslangic");

		SeviyeBar.maxValue = baslangic;
		SeviyeBar.minValue = baslangic / 2;
		SeviyeBar.value = PlayerPrefs.GetInt ("scorePuan");

		SeviyeBar2.maxValue = baslangic;
		SeviyeBar2.minValue = baslangic / 2;
		SeviyeBar2.value = PlayerPrefs.GetInt ("scorePuan");

		SeviyeBar3.maxValue = baslangic;
		SeviyeBar3.minValue = baslangic / 2;
		SeviyeBar3.value = PlayerPrefs.GetInt ("scorePuan");

		SeviyeBar4.maxValue = baslangic;
		SeviyeBar4.minValue = baslangic / 2;
		SeviyeBar4.value = PlayerPrefs.GetInt ("scorePuan");




		// When oyundan is set, jumps straight to the main panel with the same camera turn as
		// BaslaButtonn, then clears the flag so the next load shows the start button again.
		if(oyundan)
		{
			Debug.Log ("oyundan"+oyundan); //hareketli menu start
			baslabuton.SetActive (false);
			anim.SetBool ("AnaMenu", true);

			anaCam.transform.localRotation = Quaternion.Euler (anaCam.transform.eulerAngles.x, 270f, anaCam.transform.eulerAngles.z);
			oyundan = false;
		}

	}

	/// <summary>
	/// Start button handler: hides itself, opens the main panel and turns the camera to yaw 270.
	/// </summary>
	public void BaslaButtonn()
	{
		baslabuton.SetActive (false);
		anim.SetBool ("AnaMenu", true);
		anaCam.transform.localRotation = Quaternion.Euler (anaCam.transform.eulerAngles.x, 270f, anaCam.transform.eulerAngles.z);

	}
	public void StartButon()
	{
		// Loads the scene by name, so a scene with this exact name must be in the build's scene
		// list.
		UnityEngine.SceneManagement.SceneManager.LoadScene ("infinity-racer");
	}

	/// <summary>
	/// Runs every frame. It quits on the Escape or back key, keeps the shown player name and coin
	/// totals in step with PlayerPrefs, and while the palette is open shows the picker colour on
	/// the browsed motor.
	/// </summary>
	void Update()
	{

		if (Input.GetKey ("escape"))
		{
			Application.Quit ();
		}
		if (Social.localUser.authenticated) {
			string playerName = Social.localUser.userName;
			PlayerPrefs.SetString ("playername", playerName);
		} else if (PlayerPrefs.GetString ("playername") == string.Empty) {
			PlayerPrefs.SetString ("playername", "Player5868");
		}

		playernameText1.text = string.Empty + PlayerPrefs.GetString ("playername");
		playernameText2.text = string.Empty + PlayerPrefs.GetString ("playername");
		playernameText3.text = string.Empty + PlayerPrefs.GetString ("playername");
		playernameText4.text = string.Empty + PlayerPrefs.GetString ("playername");

		// para is refreshed here, so button handlers check against the total stored as of the last
		// frame.
		para = PlayerPrefs.GetInt ("para");
		ToplamparaText.text = string.Empty + PlayerPrefs.GetInt ("para");
		ToplamparaText3.text = string.Empty + PlayerPrefs.GetInt ("para");
		ToplamparaText2.text = string.Empty + PlayerPrefs.GetInt ("para");
		ToplamparaText4.text = string.Empty + PlayerPrefs.GetInt ("para");

		// Live preview only. The colour becomes committed in renkSatinAl, and renkButtonExit
		// undoes it.
		if (colorpaletacik) {
			if (menumotorSec == 1) {
				Moto1Mat.color = RenkDegis.hsv;
			}
			if (menumotorSec == 2) {
				Moto2Mat.color = RenkDegis.hsv;
			}
			if (menumotorSec == 3) {
				Moto3Mat.color = RenkDegis.hsv;
			}
			if (menumotorSec == 4) {
				Moto4Mat.color = RenkDegis.hsv;
			}
			if (menumotorSec == 5) {
				Moto5Mat.color = RenkDegis.hsv;
			}
		}
	}

	/// <summary>
	/// Steps to the previous motor and stops at 1. The lock check runs before the redraw, and
	/// MotoGoster runs it again at its end.
	/// </summary>
	public void SolButon()
	{
		if (menumotorSec > 1)
		{
			menumotorSec--;
			motorkilitkontrol ();
			MotoGoster ();
		}

	}
	/// <summary>
	/// Steps to the next motor and stops at 5, using the same redraw sequence as SolButon.
	/// </summary>
	public void SagButon()
	{
		if(menumotorSec < 5)
		{
			menumotorSec++;
			motorkilitkontrol ();
			MotoGoster ();
		}
	}

	/// <summary>
	/// Draws the browsed motor. For each of speed, handling and brake it maps the stored upgrade
	/// level to the next price text, a gauge fill and a stat written to PlayerPrefs (MaxSpeed,
	/// handling, frenHizi). It then sets the name texts and shows only that motor's model. The
	/// stats are written for whichever motor is on screen, owned or not. Levels 0 to 2 show a
	/// price; above 2 shows FULL and hides the buy button. A negative level matches no branch and
	/// leaves the earlier values in place.
	/// </summary>
	public void MotoGoster()
	{
		if(menumotorSec == 1)
		{
			
			// Example for motor 1: level 0 shows 300, fills the gauge to .52 and stores MaxSpeed
			// 105. Each shown price must match what Hiz_Yukselt_Buton charges at that level.
			if (PlayerPrefs.GetInt ("motor1HizYukseltme") == 0) 
			{
				HizNekadar.text = "300";
				hizButonObj.SetActive (true);
				hizCoinObj.SetActive (true);
				HizGosterge.fillAmount = .52f;
				PlayerPrefs.SetFloat ("MaxSpeed", 105f);

			}
			if (PlayerPrefs.GetInt ("motor1HizYukseltme") == 1) 
			{
				HizNekadar.text = "700";
				hizButonObj.SetActive (true);
				hizCoinObj.SetActive (true);
				HizGosterge.fillAmount = .55f;
				PlayerPrefs.SetFloat ("MaxSpeed", 110f);

			}
			if (PlayerPrefs.GetInt ("motor1HizYukseltme") == 2) 
			{
				HizNekadar.text = "1000";

				hizButonObj.SetActive (true);
				hizCoinObj.SetActive (true);
				HizGosterge.fillAmount = .57f;
				PlayerPrefs.SetFloat ("MaxSpeed", 115f);

			}

			if (PlayerPrefs.GetInt ("motor1HizYukseltme") > 2) 
			{
				HizNekadar.text = "FULL";
				hizButonObj.SetActive (false);
				hizCoinObj.SetActive (false);
				HizGosterge.fillAmount = .60f;
				PlayerPrefs.SetFloat ("MaxSpeed", 120f);

			}

			// Handling for motor 1 goes 300, 700, 1000, then FULL, storing handling 110 up to 140.
			if (PlayerPrefs.GetInt ("motor1DireksiyonYukseltme") == 0) 
			{
				DireksiyonNekadar.text = "300";
				direksiyonButonObj.SetActive (true);
				direksiyonCoinObj.SetActive (true);
				DireksiyonGosterge.fillAmount = .70f;
				PlayerPrefs.SetFloat ("handling", 110f);

			}
			if (PlayerPrefs.GetInt ("motor1DireksiyonYukseltme") == 1) 
			{
				DireksiyonNekadar.text = "700";
				direksiyonButonObj.SetActive (true);
				direksiyonCoinObj.SetActive (true);
				DireksiyonGosterge.fillAmount = .78f;
				PlayerPrefs.SetFloat ("handling", 120f);

			}
			if (PlayerPrefs.GetInt ("motor1DireksiyonYukseltme") == 2)
			{
				DireksiyonNekadar.text = "1000";
				direksiyonButonObj.SetActive (true);
				direksiyonCoinObj.SetActive (true);
				DireksiyonGosterge.fillAmount = .84f;
				PlayerPrefs.SetFloat ("handling", 130f);

			}
			if (PlayerPrefs.GetInt ("motor1DireksiyonYukseltme") > 2) 
			{
				DireksiyonNekadar.text = "FULL";
				direksiyonButonObj.SetActive (false);
				direksiyonCoinObj.SetActive (false);
				DireksiyonGosterge.fillAmount = .91f; 
				PlayerPrefs.SetFloat ("handling", 140f);

			}
			// Brake for motor 1 uses the same prices, storing frenHizi from .01 up to .04.
			if (PlayerPrefs.GetInt ("motor1FrenYukseltme") == 0) 
			{
				FrenNekadar.text = "300";
				frenButonObj.SetActive (true);
				frenCoinObj.SetActive (true);
				FrenGosterge.fillAmount = .16f;
				PlayerPrefs.SetFloat ("frenHizi", .01f);

			}
			if (PlayerPrefs.GetInt ("motor1FrenYukseltme") == 1) 
			{
				FrenNekadar.text = "700";
				frenButonObj.SetActive (true);
				frenCoinObj.SetActive (true);
				FrenGosterge.fillAmount = .33f;
				PlayerPrefs.SetFloat ("frenHizi", .02f);
			}
			if (PlayerPrefs.GetInt ("motor1FrenYukseltme") == 2) 
			{
				FrenNekadar.text = "1000";
				frenButonObj.SetActive (true);
				frenCoinObj.SetActive (true);
				FrenGosterge.fillAmount = .50f;
				PlayerPrefs.SetFloat ("frenHizi", .03f);

			}
			if (PlayerPrefs.GetInt ("motor1FrenYukseltme") > 2) {
				FrenNekadar.text = "FULL";
				frenButonObj.SetActive (false);
				frenCoinObj.SetActive (false);
				FrenGosterge.fillAmount = .66f;	
				PlayerPrefs.SetFloat ("frenHizi", .04f);

			}



			// The name is copied to the three extra name texts on the other panels.
			MotorAdi.text = "XSC 125";
			motoradiText1.text = MotorAdi.text;
			motoradiText2.text = MotorAdi.text;
			motoradiText3.text = MotorAdi.text;
			Moto1.SetActive (true);
			Moto2.SetActive (false);
			Moto3.SetActive (false);
			Moto4.SetActive (false);
			Moto5.SetActive (false);
		}

		if(menumotorSec == 2)
		{



			// Motor 2 repeats the pattern with prices 500, 1200 and 2000. For example, speed level
			// 2 shows 2000, fills .65 and stores MaxSpeed 130.
			if (PlayerPrefs.GetInt ("motor2HizYukseltme") == 0) 
			{
				HizNekadar.text = "500";
				hizButonObj.SetActive (true);
				hizCoinObj.SetActive (true);
				HizGosterge.fillAmount = .55f;
				PlayerPrefs.SetFloat ("MaxSpeed", 110f);

			}
			if (PlayerPrefs.GetInt ("motor2HizYukseltme") == 1) 
			{
				HizNekadar.text = "1200";
				hizButonObj.SetActive (true);
				hizCoinObj.SetActive (true);
				HizGosterge.fillAmount = .60f;
				PlayerPrefs.SetFloat ("MaxSpeed", 120f);

			}
			if (PlayerPrefs.GetInt ("motor2HizYukseltme") == 2)
			{
				HizNekadar.text = "2000";
				hizButonObj.SetActive (true);
				hizCoinObj.SetActive (true);
				HizGosterge.fillAmount = .65f;
				PlayerPrefs.SetFloat ("MaxSpeed", 130f);

			}
			if (PlayerPrefs.GetInt ("motor2HizYukseltme") > 2) {
				HizNekadar.text = "FULL";
				hizButonObj.SetActive (false);
				hizCoinObj.SetActive (false);
				HizGosterge.fillAmount = .70f;
				PlayerPrefs.SetFloat ("MaxSpeed", 140f);

			}

			if (PlayerPrefs.GetInt ("motor2DireksiyonYukseltme") == 0) 
			{
				DireksiyonNekadar.text = "500";
				direksiyonButonObj.SetActive (true);
				direksiyonCoinObj.SetActive (true);
				DireksiyonGosterge.fillAmount = .78f;
				PlayerPrefs.SetFloat ("handling", 120f);

			}
			if (PlayerPrefs.GetInt ("motor2DireksiyonYukseltme") == 1) 
			{
				DireksiyonNekadar.text = "1200";
				direksiyonButonObj.SetActive (true);
				direksiyonCoinObj.SetActive (true);
				DireksiyonGosterge.fillAmount = .81f;
				PlayerPrefs.SetFloat ("handling", 125f);

			}
			if (PlayerPrefs.GetInt ("motor2DireksiyonYukseltme") == 2) 
			{
				DireksiyonNekadar.text = "2000";
				direksiyonButonObj.SetActive (true);
				direksiyonCoinObj.SetActive (true);
				DireksiyonGosterge.fillAmount = .84f;
				PlayerPrefs.SetFloat ("handling", 130f);

			}
			if (PlayerPrefs.GetInt ("motor2DireksiyonYukseltme") > 2) {
				DireksiyonNekadar.text = "FULL";
				direksiyonButonObj.SetActive (false);
				direksiyonCoinObj.SetActive (false);
				DireksiyonGosterge.fillAmount = .88f;
				PlayerPrefs.SetFloat ("handling", 135f);

			}
			if (PlayerPrefs.GetInt ("motor2FrenYukseltme") == 0) 
			{
				FrenNekadar.text = "500";
				frenButonObj.SetActive (true);
				frenCoinObj.SetActive (true);
				FrenGosterge.fillAmount = .33f;
				PlayerPrefs.SetFloat ("frenHizi", .02f);

			}
			if (PlayerPrefs.GetInt ("motor2FrenYukseltme") == 1) 
			{
				FrenNekadar.text = "1200";
				frenButonObj.SetActive (true);
				frenCoinObj.SetActive (true);
				FrenGosterge.fillAmount = .50f;
				PlayerPrefs.SetFloat ("frenHizi", .03f);
			}
			if (PlayerPrefs.GetInt ("motor2FrenYukseltme") == 2)
			{
				FrenNekadar.text = "2000";
				frenButonObj.SetActive (true);
				frenCoinObj.SetActive (true);
				FrenGosterge.fillAmount = .66f;
				PlayerPrefs.SetFloat ("frenHizi", .04f);

			}
			if (PlayerPrefs.GetInt ("motor2FrenYukseltme") > 2) {
				FrenNekadar.text = "FULL";
				frenButonObj.SetActive (false);
				frenCoinObj.SetActive (false);
				FrenGosterge.fillAmount = .75f;
				PlayerPrefs.SetFloat ("frenHizi", .045f);

			}



			MotorAdi.text = "CRSS 150";
			motoradiText1.text = MotorAdi.text;
			motoradiText2.text = MotorAdi.text;
			motoradiText3.text = MotorAdi.text;
			Moto1.SetActive (false);
			Moto2.SetActive (true);
			Moto3.SetActive (false);
			Moto4.SetActive (false);
			Moto5.SetActive (false);
		}

		if(menumotorSec == 3)
		{



			// Motor 3 uses prices 750, 1750 and 3000; full speed stores MaxSpeed 150.
			if (PlayerPrefs.GetInt ("motor3HizYukseltme") == 0) 
			{
				HizNekadar.text = "750";
				hizButonObj.SetActive (true);
				hizCoinObj.SetActive (true);
				HizGosterge.fillAmount = .60f;
				PlayerPrefs.SetFloat ("MaxSpeed", 120f);

			}
			if (PlayerPrefs.GetInt ("motor3HizYukseltme") == 1) 
			{
				HizNekadar.text = "1750";
				hizButonObj.SetActive (true);
				hizCoinObj.SetActive (true);
				HizGosterge.fillAmount = .65f;
				PlayerPrefs.SetFloat ("MaxSpeed", 130f);
			}
			if (PlayerPrefs.GetInt ("motor3HizYukseltme") ==2)
			{
				HizNekadar.text = "3000";
				hizButonObj.SetActive (true);
				hizCoinObj.SetActive (true);
				HizGosterge.fillAmount = .70f;
				PlayerPrefs.SetFloat ("MaxSpeed", 140f);
			}
			if (PlayerPrefs.GetInt ("motor3HizYukseltme") > 2) {
				HizNekadar.text = "FULL";
				hizButonObj.SetActive (false);
				hizCoinObj.SetActive (false);
				HizGosterge.fillAmount = .75f;
				PlayerPrefs.SetFloat ("MaxSpeed", 150f);

			}

			if (PlayerPrefs.GetInt ("motor3DireksiyonYukseltme") == 0) 
			{
				DireksiyonNekadar.text = "750";
				direksiyonButonObj.SetActive (true);
				direksiyonCoinObj.SetActive (true);
				DireksiyonGosterge.fillAmount = .84f;
				PlayerPrefs.SetFloat ("handling", 130f);

			}
			if (PlayerPrefs.GetInt ("motor3DireksiyonYukseltme") == 1) 
			{
				DireksiyonNekadar.text = "1750";
				direksiyonButonObj.SetActive (true);
				direksiyonCoinObj.SetActive (true);
				DireksiyonGosterge.fillAmount = .88f;
				PlayerPrefs.SetFloat ("handling", 135f);

			}
			if (PlayerPrefs.GetInt ("motor3DireksiyonYukseltme") == 2) 
			{
				DireksiyonNekadar.text = "3000";
				direksiyonButonObj.SetActive (true);
				direksiyonCoinObj.SetActive (true);
				DireksiyonGosterge.fillAmount = .91f;
				PlayerPrefs.SetFloat ("handling", 140f);

			}
			if (PlayerPrefs.GetInt ("motor3DireksiyonYukseltme") > 2) 
			{
				DireksiyonNekadar.text = "FULL";
				direksiyonButonObj.SetActive (false);
				direksiyonCoinObj.SetActive (false);
				DireksiyonGosterge.fillAmount = .94f;
				PlayerPrefs.SetFloat ("handling", 145f);

			}
			if (PlayerPrefs.GetInt ("motor3FrenYukseltme") == 0) 
			{
				FrenNekadar.text = "750";
				frenButonObj.SetActive (true);
				frenCoinObj.SetActive (true);
				FrenGosterge.fillAmount = .50f;
				PlayerPrefs.SetFloat ("frenHizi", .03f);

			}
			if (PlayerPrefs.GetInt ("motor3FrenYukseltme") == 1) 
			{
				FrenNekadar.text = "1750";
				frenButonObj.SetActive (true);
				frenCoinObj.SetActive (true);
				FrenGosterge.fillAmount = .66f;
				PlayerPrefs.SetFloat ("frenHizi", .04f);

			}
			if (PlayerPrefs.GetInt ("motor3FrenYukseltme") == 2)
			{
				FrenNekadar.text = "3000";
				frenButonObj.SetActive (true);
				frenCoinObj.SetActive (true);
				FrenGosterge.fillAmount = .75f;
				PlayerPrefs.SetFloat ("frenHizi", .045f);

			}
			if (PlayerPrefs.GetInt ("motor3FrenYukseltme") > 2) {
				FrenNekadar.text = "FULL";
				frenButonObj.SetActive (false);
				frenCoinObj.SetActive (false);
				FrenGosterge.fillAmount = .83f;
				PlayerPrefs.SetFloat ("frenHizi", .05f);

			}



			MotorAdi.text = "HR 200";
			motoradiText1.text = MotorAdi.text;
			motoradiText2.text = MotorAdi.text;
			motoradiText3.text = MotorAdi.text;
			Moto1.SetActive (false);
			Moto2.SetActive (false);
			Moto3.SetActive (true);
			Moto4.SetActive (false);
			Moto5.SetActive (false);
		}

		if(menumotorSec == 4)
		{



			// Motor 4 uses prices 1000, 2500 and 4000; full speed stores MaxSpeed 160.
			if (PlayerPrefs.GetInt ("motor4HizYukseltme") == 0) 
			{
				HizNekadar.text = "1000";
				hizButonObj.SetActive (true);
				hizCoinObj.SetActive (true);
				HizGosterge.fillAmount = .65f;
				PlayerPrefs.SetFloat ("MaxSpeed", 130f);

			}
			if (PlayerPrefs.GetInt ("motor4HizYukseltme") == 1) 
			{
				HizNekadar.text = "2500";
				hizButonObj.SetActive (true);
				hizCoinObj.SetActive (true);
				HizGosterge.fillAmount = .70f;
				PlayerPrefs.SetFloat ("MaxSpeed", 140f);
			}
			if (PlayerPrefs.GetInt ("motor4HizYukseltme") ==2)
			{
				HizNekadar.text = "4000";
				hizButonObj.SetActive (true);
				hizCoinObj.SetActive (true);
				HizGosterge.fillAmount = .75f;
				PlayerPrefs.SetFloat ("MaxSpeed", 150f);
			}
			if (PlayerPrefs.GetInt ("motor4HizYukseltme") > 2) {
				HizNekadar.text = "FULL";
				hizButonObj.SetActive (false);
				hizCoinObj.SetActive (false);
				HizGosterge.fillAmount = .80f;
				PlayerPrefs.SetFloat ("MaxSpeed", 160f);

			}

			if (PlayerPrefs.GetInt ("motor4DireksiyonYukseltme") == 0) 
			{
				DireksiyonNekadar.text = "1000";
				direksiyonButonObj.SetActive (true);
				direksiyonCoinObj.SetActive (true);
				DireksiyonGosterge.fillAmount = .91f;
				PlayerPrefs.SetFloat ("handling", 140f);

			}
			if (PlayerPrefs.GetInt ("motor4DireksiyonYukseltme") == 1) 
			{
				DireksiyonNekadar.text = "2500";
				direksiyonButonObj.SetActive (true);
				direksiyonCoinObj.SetActive (true);
				DireksiyonGosterge.fillAmount = .93f;
				PlayerPrefs.SetFloat ("handling", 143f);

			}
			if (PlayerPrefs.GetInt ("motor4DireksiyonYukseltme") == 2) 
			{
				DireksiyonNekadar.text = "4000";

				direksiyonButonObj.SetActive (true);
				direksiyonCoinObj.SetActive (true);
				DireksiyonGosterge.fillAmount = .96f;
				PlayerPrefs.SetFloat ("handling", 147f);

			}
			if (PlayerPrefs.GetInt ("motor4DireksiyonYukseltme") > 2) {
				DireksiyonNekadar.text = "FULL";

				direksiyonButonObj.SetActive (false);
				direksiyonCoinObj.SetActive (false);
				DireksiyonGosterge.fillAmount = .98f;
				PlayerPrefs.SetFloat ("handling", 150f);

			}
			if (PlayerPrefs.GetInt ("motor4FrenYukseltme") == 0) 
			{
				FrenNekadar.text = "1000";
				frenButonObj.SetActive (true);
				frenCoinObj.SetActive (true);
				FrenGosterge.fillAmount = .66f;
				PlayerPrefs.SetFloat ("frenHizi", .04f);

			}
			if (PlayerPrefs.GetInt ("motor4FrenYukseltme") == 1) 
			{
				FrenNekadar.text = "2500";
				frenButonObj.SetActive (true);
				frenCoinObj.SetActive (true);
				FrenGosterge.fillAmount = .75f;
				PlayerPrefs.SetFloat ("frenHizi", .045f);

			}
			if (PlayerPrefs.GetInt ("motor4FrenYukseltme") ==2)
			{
				FrenNekadar.text = "4000";
				frenButonObj.SetActive (true);
				frenCoinObj.SetActive (true);
				FrenGosterge.fillAmount = .83f;
				PlayerPrefs.SetFloat ("frenHizi", .05f);
			}
			if (PlayerPrefs.GetInt ("motor4FrenYukseltme") > 2) {
				FrenNekadar.text = "FULL";
				frenButonObj.SetActive (false);
				frenCoinObj.SetActive (false);
				FrenGosterge.fillAmount = .91f;	
				PlayerPrefs.SetFloat ("frenHizi", .055f);

			}



			MotorAdi.text = "XCZ 500";
			motoradiText1.text = MotorAdi.text;
			motoradiText2.text = MotorAdi.text;
			motoradiText3.text = MotorAdi.text;
			Moto1.SetActive (false);
			Moto2.SetActive (false);
			Moto3.SetActive (false);
			Moto4.SetActive (true);
			Moto5.SetActive (false);
		}

		if(menumotorSec == 5)
		{



			// Motor 5 uses prices 2000, 4000 and 6000. At FULL, each of its three gauges fills to
			// 1.
			if (PlayerPrefs.GetInt ("motor5HizYukseltme") == 0) 
			{
				HizNekadar.text = "2000";
				hizButonObj.SetActive (true);
				hizCoinObj.SetActive (true);
				HizGosterge.fillAmount = .75f;
				PlayerPrefs.SetFloat ("MaxSpeed", 150f);

			}
			if (PlayerPrefs.GetInt ("motor5HizYukseltme") == 1) 
			{
				HizNekadar.text = "4000";
				hizButonObj.SetActive (true);
				hizCoinObj.SetActive (true);
				HizGosterge.fillAmount = .80f;
				PlayerPrefs.SetFloat ("MaxSpeed", 160f);

			}
			if (PlayerPrefs.GetInt ("motor5HizYukseltme") ==2)
			{
				HizNekadar.text = "6000";

				hizButonObj.SetActive (true);
				hizCoinObj.SetActive (true);
				HizGosterge.fillAmount = .90f;
				PlayerPrefs.SetFloat ("MaxSpeed", 180f);

			}
			if (PlayerPrefs.GetInt ("motor5HizYukseltme") > 2) {
				HizNekadar.text = "FULL";

				hizButonObj.SetActive (false);
				hizCoinObj.SetActive (false);
				HizGosterge.fillAmount = 1f;
				PlayerPrefs.SetFloat ("MaxSpeed", 200f);
			}
		
			if (PlayerPrefs.GetInt ("motor5DireksiyonYukseltme") == 0) 
			{
				DireksiyonNekadar.text = "2000";
				direksiyonButonObj.SetActive (true);
				direksiyonCoinObj.SetActive (true);
				DireksiyonGosterge.fillAmount = .91f;
				PlayerPrefs.SetFloat ("handling", 140f);

			}
			if (PlayerPrefs.GetInt ("motor5DireksiyonYukseltme") == 1) 
			{
				DireksiyonNekadar.text = "4000";
				direksiyonButonObj.SetActive (true);
				direksiyonCoinObj.SetActive (true);
				DireksiyonGosterge.fillAmount = .94f;
				PlayerPrefs.SetFloat ("handling", 144f);

			}
			if (PlayerPrefs.GetInt ("motor5DireksiyonYukseltme") == 2) 
			{
				DireksiyonNekadar.text = "6000";

				direksiyonButonObj.SetActive (true);
				direksiyonCoinObj.SetActive (true);
				DireksiyonGosterge.fillAmount = .96f;
				PlayerPrefs.SetFloat ("handling", 148f);

			}
			if (PlayerPrefs.GetInt ("motor5DireksiyonYukseltme") > 2) {
				DireksiyonNekadar.text = "FULL";

				direksiyonButonObj.SetActive (false);
				direksiyonCoinObj.SetActive (false);
				DireksiyonGosterge.fillAmount = 1f;
				PlayerPrefs.SetFloat ("handling", 153f);

			}
			if (PlayerPrefs.GetInt ("motor5FrenYukseltme") == 0) 
			{
				FrenNekadar.text = "2000";
				frenButonObj.SetActive (true);
				frenCoinObj.SetActive (true);
				FrenGosterge.fillAmount = .66f;
				PlayerPrefs.SetFloat ("frenHizi", .04f);

			}
			if (PlayerPrefs.GetInt ("motor5FrenYukseltme") == 1) 
			{
				FrenNekadar.text = "4000";
				frenButonObj.SetActive (true);
				frenCoinObj.SetActive (true);
				FrenGosterge.fillAmount = .70f;
				PlayerPrefs.SetFloat ("frenHizi", .045f);

			}
			if (PlayerPrefs.GetInt ("motor5FrenYukseltme") ==2)
			{
				FrenNekadar.text = "6000";
				frenButonObj.SetActive (true);
				frenCoinObj.SetActive (true);
				FrenGosterge.fillAmount = .83f;
				PlayerPrefs.SetFloat ("frenHizi", .05f);

			}
			if (PlayerPrefs.GetInt ("motor5FrenYukseltme") > 2) {
				FrenNekadar.text = "FULL";

				frenButonObj.SetActive (false);
				frenCoinObj.SetActive (false);
				FrenGosterge.fillAmount = 1f;	
				PlayerPrefs.SetFloat ("frenHizi", .06f);

			}



			MotorAdi.text = "XEN 800";
			motoradiText1.text = MotorAdi.text;
			motoradiText2.text = MotorAdi.text;
			motoradiText3.text = MotorAdi.text;
			Moto1.SetActive (false);
			Moto2.SetActive (false);
			Moto3.SetActive (false);
			Moto4.SetActive (false);
			Moto5.SetActive (true);
		}

		// Ends by re-running the lock check, so callers that only call MotoGoster also get the
		// lock overlay redrawn.
		motorkilitkontrol ();
	}


	/// <summary>
	/// Opens the palette panel, seeds the picker with the browsed motor's current material colour
	/// and sets colorpaletacik, which makes Update start the live preview.
	/// </summary>
	public void renkButton()
	{
		anim.SetBool ("AnaMenu", false);
		anim.SetBool ("RenkSec", true);

		if (menumotorSec == 1) {
			RenkDegis.hsv = Moto1Mat.color;
		}
		if (menumotorSec == 2) {
			RenkDegis.hsv = Moto2Mat.color;
		}
		if (menumotorSec == 3) {
			RenkDegis.hsv = Moto3Mat.color;
		}
		if (menumotorSec == 4) {
			RenkDegis.hsv = Moto4Mat.color;
		}
		if (menumotorSec == 5) {
			RenkDegis.hsv = Moto5Mat.color;
		}

		colorpaletacik = true;
	}

	/// <summary>
	/// Commits the previewed colour for 500 coins. It closes the palette, returns to the main panel
	/// and copies the picker colour into the motor's committed material. The preview material
	/// already shows that colour, so it is left as is. Example: 620 coins leave 120. With fewer
	/// than 500 the palette stays open and the too-few-coins popup appears.
	/// </summary>
	public void renkSatinAl()
	{
		if (para >= 500)
		{
			// Subtracts from the stored total rather than from para, which is only the copy made
			// in the last Update.
			int paraTotal = PlayerPrefs.GetInt ("para") - 500;
			PlayerPrefs.SetInt ("para", paraTotal);

			colorpaletacik = false;
			anim.SetBool ("RenkSec", false);
			anim.SetBool ("AnaMenu", true);

			if (menumotorSec == 1) {
				DefColor1.color = RenkDegis.hsv;
			}
			if (menumotorSec == 2) {
				DefColor2.color = RenkDegis.hsv;
			}
			if (menumotorSec == 3) {
				DefColor3.color = RenkDegis.hsv;
			}
			if (menumotorSec == 4) {
				DefColor4.color = RenkDegis.hsv;
			}
			if (menumotorSec == 5) {
				DefColor5.color = RenkDegis.hsv;
			}
		} 
		else 
		{
			Debug.Log ("Yeterli para yok ");
			paraYokmenu.SetActive (true);
		}
	}

	/// <summary>
	/// Closes the palette without paying. If the preview colour differs from the committed one, the
	/// preview material is set back. After a renkSatinAl both already hold the same colour, so
	/// nothing changes apart from the log.
	/// </summary>
	public void renkButtonExit()
	{
		colorpaletacik = false;
		anim.SetBool ("RenkSec", false);
		anim.SetBool ("AnaMenu", true);
		if (menumotorSec == 1) {

			if (Moto1Mat.color == DefColor1.color) {
				Debug.Log ("Renk Dogru");
			} else {
				Moto1Mat.color = DefColor1.color;
				Debug.Log ("Renk Degismeli");
			}
		}
		if (menumotorSec == 2) {

			if (Moto2Mat.color == DefColor2.color) {
				Debug.Log ("Renk Dogru");
			} else {
				Moto2Mat.color = DefColor2.color;
				Debug.Log ("Renk Degismeli");
			}
		}
		if (menumotorSec == 3) {

			if (Moto3Mat.color == DefColor3.color) {
				Debug.Log ("Renk Dogru");
			} else {
				Moto3Mat.color = DefColor3.color;
				Debug.Log ("Renk Degismeli");
			}
		}
		if (menumotorSec == 4) {

			if (Moto4Mat.color == DefColor4.color) {
				Debug.Log ("Renk Dogru");
			} else {
				Moto4Mat.color = DefColor4.color;
				Debug.Log ("Renk Degismeli");
			}
		}
		if (menumotorSec == 5) {

			if (Moto5Mat.color == DefColor5.color) {
				Debug.Log ("Renk Dogru");
			} else {
				Moto5Mat.color = DefColor5.color;
				Debug.Log ("Renk Degismeli");
			}
		}
	}

	/// <summary>
	/// Goes back from map or mission selection to mode selection and redraws the logos.
	/// </summary>
	public void modSecimeDonusButon()
	{
		anim.SetBool ("GorevSec", false);
		anim.SetBool ("HaritaSec", false);
		anim.SetBool ("ModSec", true);

		Logokontrol ();
	}


	/// <summary>
	/// Confirms the browsed motor as MotorSec and moves to mode selection with Kariyer as the
	/// preselected mode. motorkilitkontrol hides this button while the browsed motor is locked.
	/// </summary>
	public void ileriButtonn()
	{
		PlayerPrefs.SetInt ("MotorSec", menumotorSec);
		anim.SetBool ("AnaMenu", false);
		anim.SetBool ("ModSec", true);
		PlayerPrefs.SetString ("Oyunmodu", "Kariyer");
		Logokontrol ();

	}


	/// <summary>
	/// Goes back from mode selection to the main panel; menumotorSec is kept as it was.
	/// </summary>
	public void ModSecGeriButon()
	{
		anim.SetBool ("ModSec", false);
		anim.SetBool ("AnaMenu", true);

		Logokontrol ();
	}
	/// <summary>
	/// Only changes the stored mode. Logokontrol then swaps the mode logos and leaves the two-way
	/// pair alone, since it gates that option only for the other three modes.
	/// </summary>
	public void GorevModuButon()
	{
		PlayerPrefs.SetString ("Oyunmodu", "Kariyer");
		ModsecimileriButonObj.SetActive (true);

		Logokontrol ();
	}
	public void LimitsizButon()
	{
		// Sinirsiz starts with one-way traffic, which has no gate outside Free mode.
		PlayerPrefs.SetString ("Oyunmodu", "Sinirsiz");
		PlayerPrefs.SetString ("Trafik", "Tek");
		ModsecimileriButonObj.SetActive (true);

		Logokontrol ();
	}
	public void ZamanModuButon()
	{
		// Zamanli starts with one-way traffic and CheckpointSayisi 1, while Free stores 0.
		PlayerPrefs.SetString ("Oyunmodu", "Zamanli");
		PlayerPrefs.SetString ("Trafik", "Tek");
		PlayerPrefs.SetInt ("CheckpointSayisi", 1);

		ModsecimileriButonObj.SetActive (true);

		Logokontrol ();
	}
	public void SerbestModButon()
	{
		// Selects Free mode and clears CheckpointSayisi before choosing the traffic setting.
		PlayerPrefs.SetString ("Oyunmodu", "Free");
		PlayerPrefs.SetInt ("CheckpointSayisi", 0);
		// Below level 13 without the one-way unlock, Free mode runs with traffic "kapali" and hides
		// the further-options button, matching the one-way threshold in Logokontrol.
		if (PlayerPrefs.GetInt ("Tekyon") > 3 || seviye >= 13) 
		{
			PlayerPrefs.SetString ("Trafik", "Tek");
			ModsecimileriButonObj.SetActive (true);
		} else {
			ModsecimileriButonObj.SetActive (false);
			PlayerPrefs.SetString ("Trafik", "kapali");
		}

		Logokontrol ();
	}
	/// <summary>
	/// Sets one-way traffic. Only Free mode gates it, by the same level 13 or counter rule as
	/// Logokontrol. When locked, it opens the unlock popup, records FreeTekYon in Kilit for
	/// KilidAcButonu and shows the price through ParaDuzenle, which also redraws the logos. It
	/// relies on oyunmodulogo and seviye from the last runs of Logokontrol and motorkilitkontrol.
	/// </summary>
	public void TekYonButon()
	{
		if (oyunmodulogo == "Free") { 
			if (PlayerPrefs.GetInt ("Tekyon") > 3 || seviye >= 13) {
				PlayerPrefs.SetString ("Trafik", "Tek");
				Logokontrol ();
			} else {
				Debug.Log ("seviye yetersiz");
				anahtarYokmenu.SetActive (true);
				PlayerPrefs.SetString ("Kilit", "FreeTekYon");
				ParaDuzenle ();
			}
		} else {
			PlayerPrefs.SetString ("Trafik", "Tek");
			Logokontrol ();
		}

	}
	/// <summary>
	/// Sets two-way traffic if the current mode's rule allows it (Free 32, Sinirsiz 16, Zamanli 20,
	/// or the counter above 3). Otherwise it stores that mode's key in Kilit and opens the unlock
	/// popup with its price. In Kariyer no branch matches and the traffic setting stays as it was.
	/// </summary>
	public void CiftYonButon()
	{

		if (oyunmodulogo == "Free") {
			if (PlayerPrefs.GetInt ("CiftyonFree") > 3 || seviye >= 32) {
				PlayerPrefs.SetString ("Trafik", "Cift");
			} else {
				Debug.Log("bunun icin seviyen yetersiz");
				anahtarYokmenu.SetActive (true);
				PlayerPrefs.SetString ("Kilit", "FreeCiftYon");
				ParaDuzenle ();
			}
		}
		if (oyunmodulogo == "Sinirsiz") {
			if (PlayerPrefs.GetInt ("CiftyonSinirsiz") > 3 || seviye >= 16) {
				PlayerPrefs.SetString ("Trafik", "Cift");
			} else {
				Debug.Log("bunun icin seviyen yetersiz");
				anahtarYokmenu.SetActive (true);
				PlayerPrefs.SetString ("Kilit", "SinirsizCiftYon");
				ParaDuzenle ();
			}
		}
		if (oyunmodulogo == "Zamanli") {
			if (PlayerPrefs.GetInt ("CiftyonZamanli") > 3 || seviye >= 20) {
				PlayerPrefs.SetString ("Trafik", "Cift");
			} else {
				Debug.Log("bunun icin seviyen yetersiz");
				anahtarYokmenu.SetActive (true);
				PlayerPrefs.SetString ("Kilit", "ZamanliCiftYon");
				ParaDuzenle ();
			}
		}

		Logokontrol ();

	}
	/// <summary>
	/// Map buttons set the season and force daytime; only geceButon sets night.
	/// </summary>
	public void GunesliButon()
	{
		PlayerPrefs.SetString ("Mevsim", "Yesil");
		PlayerPrefs.SetString ("gun", "Gunduz");

		Logokontrol ();
	}
	public void ColButon()
	{
		PlayerPrefs.SetString ("Mevsim", "Col");
		PlayerPrefs.SetString ("gun", "Gunduz");

		Logokontrol ();
	}
	public void BulutluButon()
	{
		PlayerPrefs.SetString ("Mevsim", "Toprak");
		PlayerPrefs.SetString ("gun", "Gunduz");
		Logokontrol ();
	}
	public void karliButon()
	{
		PlayerPrefs.SetString ("Mevsim", "Kar");
		PlayerPrefs.SetString ("gun", "Gunduz");
		Logokontrol ();
	}
	public void geceButon()
	{
		// Night needs level 18 or a Gecemod counter above 3, the same rule Logokontrol uses to
		// show it as sold. Otherwise the GeceModAc store unlock is offered instead.
		if (seviye >= 18 || PlayerPrefs.GetInt("Gecemod") > 3) {
			PlayerPrefs.SetString ("gun", "Gece");
		} else {
			Debug.Log("seviye yetersiz");
			anahtarYokmenu.SetActive (true);
			PlayerPrefs.SetString ("Kilit", "GeceModAc");
			ParaDuzenle ();
		}
		Logokontrol ();

	}
	public void gunduzButon()
	{
		PlayerPrefs.SetString ("gun", "Gunduz");
		Logokontrol ();

	}

	/// <summary>
	/// Leaves mode selection for the panel that fits the stored mode. Kariyer opens mission
	/// selection. Zamanli, Sinirsiz and Free open map selection with season Yesil and daytime
	/// reset, so an earlier map choice is not carried over. An unrecognised mode only redraws the
	/// logos.
	/// </summary>
	public void ModSecimileriButon()
	{
		string oyunmod = PlayerPrefs.GetString ("Oyunmodu");

		if (oyunmod == "Zamanli") {
			anim.SetBool ("ModSec", false);
			anim.SetBool ("HaritaSec", true);
			PlayerPrefs.SetString ("Mevsim", "Yesil");
			PlayerPrefs.SetString ("gun", "Gunduz");

			// Random.Range with int arguments excludes the upper bound, so the target distance is
			// 100 to 599.
			int Target = UnityEngine.Random.Range (100, 600);
			PlayerPrefs.SetInt ("TargetKm", Target);
		}
		if (oyunmod == "Kariyer") {
			anim.SetBool ("ModSec", false);
			anim.SetBool ("GorevSec", true);
		}
		if (oyunmod == "Sinirsiz") {
			anim.SetBool ("ModSec", false);
			anim.SetBool ("HaritaSec", true);
			PlayerPrefs.SetString ("Mevsim", "Yesil");
			PlayerPrefs.SetString ("gun", "Gunduz");
		}
		if (oyunmod == "Free") {
			anim.SetBool ("ModSec", false);
			anim.SetBool ("HaritaSec", true);
			PlayerPrefs.SetString ("Mevsim", "Yesil");
			PlayerPrefs.SetString ("gun", "Gunduz");
		}
		Logokontrol ();
	}

	/// <summary>
	/// Buys one speed level for the browsed motor. motorkilitkontrol first reloads the purchase
	/// markers, which gate motors 2 to 5 (marker above 5); motor 1 is always allowed. The level is
	/// read once into a local, so only one of the three separate ifs can match and a press raises
	/// the level by exactly one. Example: motor 1 at level 1 with 800 coins: 800 &gt;= 700, level
	/// becomes 2, coins 100, and MotoGoster then shows 1000.
	/// </summary>
	public void Hiz_Yukselt_Buton()
	{
		motorkilitkontrol ();

		if (menumotorSec == 1) 
		{
			int hizyukselt1 = PlayerPrefs.GetInt("motor1HizYukseltme");

			if (hizyukselt1 == 0) {
				if (para >= 300) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 300;
					PlayerPrefs.SetInt ("motor1HizYukseltme", 1);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}
				
			// Tested against the local read before the first branch, so a level just raised to 1
			// does not also pay for level 2 in the same press.
			if (hizyukselt1 == 1) {
				if (para >= 700) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 700;
					PlayerPrefs.SetInt ("motor1HizYukseltme", 2);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

			if (hizyukselt1 == 2) {
				if (para >= 1000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 1000;
					PlayerPrefs.SetInt ("motor1HizYukseltme", 3);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

		}
		// Motors 2 to 5 follow the same three-step tables shown in MotoGoster: 500/1200/2000,
		// 750/1750/3000, 1000/2500/4000 and 2000/4000/6000. A level of 3 or more matches no
		// branch.
		if (menumotorSec == 2 && moto2satildi > 5) 
		{
			int hizyukselt2 = PlayerPrefs.GetInt("motor2HizYukseltme");

			if (hizyukselt2 == 0) {
				if (para >= 500) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 500;
					PlayerPrefs.SetInt ("motor2HizYukseltme", 1);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
						}
			}
			if (hizyukselt2 == 1) {
				if (para >= 1200) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 1200;
					PlayerPrefs.SetInt ("motor2HizYukseltme", 2);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}
			if (hizyukselt2 == 2) {
				if (para >= 2000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 2000;
					PlayerPrefs.SetInt ("motor2HizYukseltme", 3);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

		}
		if (menumotorSec == 3 && moto3satildi > 5)
		{
			int hizyukselt3 = PlayerPrefs.GetInt("motor3HizYukseltme");

			if (hizyukselt3 == 0) {
				if (para >= 750) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 750;
					PlayerPrefs.SetInt ("motor3HizYukseltme", 1);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}
			if (hizyukselt3 == 1) {
				if (para >= 1750) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 1750;
					PlayerPrefs.SetInt ("motor3HizYukseltme", 2);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}
			if (hizyukselt3 == 2) {
				if (para >= 3000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 3000;
					PlayerPrefs.SetInt ("motor3HizYukseltme", 3);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

		}
		if (menumotorSec == 4 && moto4satildi > 5)
		{
			int hizyukselt4 = PlayerPrefs.GetInt("motor4HizYukseltme");

			if (hizyukselt4 == 0) {
				if (para >= 1000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 1000;
					PlayerPrefs.SetInt ("motor4HizYukseltme", 1);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}
			if (hizyukselt4 == 1) {
				if (para >= 2500) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 2500;
					PlayerPrefs.SetInt ("motor4HizYukseltme", 2);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}
			if (hizyukselt4 == 2) {
				if (para >= 4000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 4000;
					PlayerPrefs.SetInt ("motor4HizYukseltme", 3);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

		}
		if (menumotorSec == 5 && moto5satildi > 5)
		{
			int hizyukselt5 = PlayerPrefs.GetInt("motor5HizYukseltme");

			if (hizyukselt5 == 0) {
				if (para >= 2000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 2000;
					PlayerPrefs.SetInt ("motor5HizYukseltme", 1);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}
			if (hizyukselt5 == 1) {
				if (para >= 4000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 4000;
					PlayerPrefs.SetInt ("motor5HizYukseltme", 2);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}
			if (hizyukselt5 == 2) {
				if (para >= 6000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 6000;
					PlayerPrefs.SetInt ("motor5HizYukseltme", 3);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

		}

		// Redraws the prices, gauges and stored stats for the new level. After a failed purchase
		// the popup is open and the values are unchanged.
		MotoGoster ();
	}

	/// <summary>
	/// Same flow as Hiz_Yukselt_Buton for the handling level, with the same price table per motor,
	/// from 300/700/1000 for motor 1 to 2000/4000/6000 for motor 5. Each press adds at most one
	/// level and writes motorNDireksiyonYukseltme before MotoGoster redraws.
	/// </summary>
	public void Direksiyon_Yukselt_Buton()
	{
		motorkilitkontrol ();

		if (menumotorSec == 1) 
		{
			int direksiyonyukselt1 = PlayerPrefs.GetInt("motor1DireksiyonYukseltme");
			if (direksiyonyukselt1 == 0) {
				if (para >= 300) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 300;
					PlayerPrefs.SetInt ("motor1DireksiyonYukseltme", 1);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

			if (direksiyonyukselt1 == 1) {
				if (para >= 700) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 700;
					PlayerPrefs.SetInt ("motor1DireksiyonYukseltme", 2);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}
			if (direksiyonyukselt1 == 2) {
				if (para >= 1000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 1000;
					PlayerPrefs.SetInt ("motor1DireksiyonYukseltme", 3);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}


		}
		if (menumotorSec == 2 && moto2satildi > 5)
		{
			int direksiyonyukselt2 = PlayerPrefs.GetInt("motor2DireksiyonYukseltme");
			if (direksiyonyukselt2 == 0) {
				if (para >= 500) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 500;
					PlayerPrefs.SetInt ("motor2DireksiyonYukseltme", 1);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

			if (direksiyonyukselt2 == 1) {
				if (para >= 1200) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 1200;
					PlayerPrefs.SetInt ("motor2DireksiyonYukseltme", 2);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}
			if (direksiyonyukselt2 == 2) {
				if (para >= 2000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 2000;
					PlayerPrefs.SetInt ("motor2DireksiyonYukseltme", 3);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

			
		}
		if (menumotorSec == 3 && moto3satildi > 5) 
		{
			int direksiyonyukselt3 = PlayerPrefs.GetInt("motor3DireksiyonYukseltme");
			if (direksiyonyukselt3 == 0) {
				if (para >= 750) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 750;
					PlayerPrefs.SetInt ("motor3DireksiyonYukseltme", 1);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

			if (direksiyonyukselt3 == 1) {
				if (para >= 1750) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 1750;
					PlayerPrefs.SetInt ("motor3DireksiyonYukseltme", 2);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}
			if (direksiyonyukselt3 == 2) {
				if (para >= 3000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 3000;
					PlayerPrefs.SetInt ("motor3DireksiyonYukseltme", 3);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

		}
		if (menumotorSec == 4 && moto4satildi > 5)
		{
			int direksiyonyukselt4 = PlayerPrefs.GetInt("motor4DireksiyonYukseltme");
			if (direksiyonyukselt4 == 0) {
				if (para >= 1000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 1000;
					PlayerPrefs.SetInt ("motor4DireksiyonYukseltme", 1);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

			if (direksiyonyukselt4 == 1) {
				if (para >= 2500) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 2500;
					PlayerPrefs.SetInt ("motor4DireksiyonYukseltme", 2);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}
			if (direksiyonyukselt4 == 2) {
				if (para >= 4000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 4000;
					PlayerPrefs.SetInt ("motor4DireksiyonYukseltme", 3);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

		}
		if (menumotorSec == 5 && moto5satildi > 5)
		{
			int direksiyonyukselt5 = PlayerPrefs.GetInt("motor5DireksiyonYukseltme");
			if (direksiyonyukselt5 == 0) {
				if (para >= 2000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 2000;
					PlayerPrefs.SetInt ("motor5DireksiyonYukseltme", 1);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

			if (direksiyonyukselt5 == 1) {
				if (para >= 4000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 4000;
					PlayerPrefs.SetInt ("motor5DireksiyonYukseltme", 2);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}
			if (direksiyonyukselt5 == 2) {
				if (para >= 6000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 6000;
					PlayerPrefs.SetInt ("motor5DireksiyonYukseltme", 3);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

		}

		MotoGoster();
	}

	/// <summary>
	/// Same flow again for the brake level, with the same per-motor prices. The stored
	/// motorNFrenYukseltme level drives the brake gauge and the frenHizi value that MotoGoster
	/// writes.
	/// </summary>
	public void Fren_Yukselt_Buton()
	{
		motorkilitkontrol ();

		if (menumotorSec == 1) 
		{
			// Read once into a local, like the other tracks, so a single press spends at most one
			// price.
			int freneyukselt1 = PlayerPrefs.GetInt("motor1FrenYukseltme");
			if (freneyukselt1 == 0) {
				if (para >= 300) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 300;
					PlayerPrefs.SetInt ("motor1FrenYukseltme", 1);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

			if (freneyukselt1 == 1) {
				if (para >= 700) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 700;
					PlayerPrefs.SetInt ("motor1FrenYukseltme", 2);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}
			if (freneyukselt1 == 2) {
				if (para >= 1000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 1000;
					PlayerPrefs.SetInt ("motor1FrenYukseltme", 3);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}



		}
		if (menumotorSec == 2 && moto2satildi > 5)
		{
			int freneyukselt2 = PlayerPrefs.GetInt("motor2FrenYukseltme");
			if (freneyukselt2 == 0) {
				if (para >= 500) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 500;
					PlayerPrefs.SetInt ("motor2FrenYukseltme", 1);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}


			if (freneyukselt2 == 1) {
				if (para >= 1200) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 1200;
					PlayerPrefs.SetInt ("motor2FrenYukseltme", 2);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}
			if (freneyukselt2 == 2) {
				if (para >= 2000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 2000;
					PlayerPrefs.SetInt ("motor2FrenYukseltme", 3);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}


		}
		if (menumotorSec == 3 && moto3satildi > 5) 
		{
			int freneyukselt3 = PlayerPrefs.GetInt("motor3FrenYukseltme");
			if (freneyukselt3 == 0) {
				if (para >= 750) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 750;
					PlayerPrefs.SetInt ("motor3FrenYukseltme", 1);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}


			if (freneyukselt3 == 1) {
				if (para >= 1750) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 1750;
					PlayerPrefs.SetInt ("motor3FrenYukseltme", 2);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}
			if (freneyukselt3 == 2) {
				if (para >= 3000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 3000;
					PlayerPrefs.SetInt ("motor3FrenYukseltme", 3);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

		}
		if (menumotorSec == 4 && moto4satildi > 5)
		{
			int freneyukselt4 = PlayerPrefs.GetInt("motor4FrenYukseltme");
			if (freneyukselt4 == 0) {
				if (para >= 1000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 1000;
					PlayerPrefs.SetInt ("motor4FrenYukseltme", 1);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}


			if (freneyukselt4 == 1) {
				if (para >= 2500) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 2500;
					PlayerPrefs.SetInt ("motor4FrenYukseltme", 2);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}
			if (freneyukselt4 == 2) {
				if (para >= 4000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 4000;
					PlayerPrefs.SetInt ("motor4FrenYukseltme", 3);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

		}
		if (menumotorSec == 5 && moto5satildi > 5)
		{
			int freneyukselt5 = PlayerPrefs.GetInt("motor5FrenYukseltme");
			if (freneyukselt5 == 0) {
				if (para >= 2000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 2000;
					PlayerPrefs.SetInt ("motor5FrenYukseltme", 1);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}


			if (freneyukselt5 == 1) {
				if (para >= 4000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 4000;
					PlayerPrefs.SetInt ("motor5FrenYukseltme", 2);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}
			if (freneyukselt5 == 2) {
				if (para >= 6000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 6000;
					PlayerPrefs.SetInt ("motor5FrenYukseltme", 3);
					PlayerPrefs.SetInt ("para", paraTotal);
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			}

		}

		MotoGoster();
	}

	/// <summary>
	/// Confirm button of the unlock popup. It starts the store purchase named by the Kilit key,
	/// which the locked handler set just before, through IAPManager, then redraws the logos. An
	/// empty or unknown Kilit starts nothing.
	/// </summary>
	public void KilidAcButonu()
	{
		string kilit = PlayerPrefs.GetString ("Kilit");
		if (kilit == "FreeTekYon") {
			IAPManager.Instance.freetekyon ();
		}else if (kilit == "FreeCiftYon") {
			IAPManager.Instance.freeciftyon();
		}else if (kilit == "SinirsizCiftYon") {
			IAPManager.Instance.sinirsizciftyon();
		}else if (kilit == "ZamanliCiftYon") {
			IAPManager.Instance.zamanliciftyon();
		}else if (kilit == "GeceModAc") {
			IAPManager.Instance.gecemod();
		}else if (kilit == "Motor3Kilit") {
			IAPManager.Instance.motor3();
		}else if (kilit == "Motor4Kilit") {
			IAPManager.Instance.motor4();
		}else if (kilit == "Motor5Kilit") {
			IAPManager.Instance.motor5();
		}
		Logokontrol ();
	}
	/// <summary>
	/// Looks up the store product for the current Kilit key through the store controller and shows
	/// its localized price in KilitFiyatCek, then redraws the logos. Callers store Kilit just
	/// before calling, so the popup shows the price of the option that was pressed.
	/// </summary>
	void ParaDuzenle()
	{
		string kilit = PlayerPrefs.GetString ("Kilit");
		if (kilit == "FreeTekYon") {
			// Each branch asks for a fixed product ID; that ID must exist in the store catalog for
			// a product to come back.
			Product product = m_StoreController.products.WithID ("freetekyon");
			KilitFiyatCek.text = string.Empty + product.metadata.localizedPrice;
		}else if (kilit == "FreeCiftYon") {
			Product product = m_StoreController.products.WithID ("freeciftyon");
			KilitFiyatCek.text = string.Empty + product.metadata.localizedPrice;
		}else if (kilit == "SinirsizCiftYon") {
			Product product = m_StoreController.products.WithID ("sinirsizciftyon");
			KilitFiyatCek.text = string.Empty + product.metadata.localizedPrice;
		}else if (kilit == "ZamanliCiftYon") {
			Product product = m_StoreController.products.WithID ("zamaniliciftyon");
			KilitFiyatCek.text = string.Empty + product.metadata.localizedPrice;
		}else if (kilit == "GeceModAc") {
			Product product = m_StoreController.products.WithID ("gecemod");
			KilitFiyatCek.text = string.Empty + product.metadata.localizedPrice;
		}else if (kilit == "Motor3Kilit") {
			Product product = m_StoreController.products.WithID ("motor3");
			KilitFiyatCek.text = string.Empty + product.metadata.localizedPrice;
		}else if (kilit == "Motor4Kilit") {
			Product product = m_StoreController.products.WithID ("moto4");
			KilitFiyatCek.text = string.Empty + product.metadata.localizedPrice;
		}else if (kilit == "Motor5Kilit") {
			Product product = m_StoreController.products.WithID ("moto5");
			Debug.Log (product);
			KilitFiyatCek.text = string.Empty + product.metadata.localizedPrice;

		}
		Logokontrol ();
	}

	/// <summary>
	/// Buys the browsed motor with coins once its level requirement is met: motor 2 for 12000 at
	/// any level, and motors 3, 4 and 5 for 40000, 80000 and 150000 from levels 5, 10 and 15.
	/// Success stores 10 in the marker, which passes both the lock check (5 or more) and the
	/// upgrade gate (above 5), then redraws the lock. For motor 1 nothing happens.
	/// </summary>
	public void MotorAlButon()
	{
		// Reloads seviye and the markers before the level checks below use them.
		motorkilitkontrol ();
		if (menumotorSec == 2) 
		{
			if (para >= 12000) {
				int paraTotal = PlayerPrefs.GetInt ("para") - 12000;
				PlayerPrefs.SetInt ("moto2satildi", 10);
				PlayerPrefs.SetInt ("para", paraTotal);
				motorkilitkontrol ();
			} else {
				Debug.Log ("yeterli para yok");
				paraYokmenu.SetActive (true);
			}
		}
		if (menumotorSec == 3) 
		{
			// Below the level, the store unlock for this motor is offered in place of the coin
			// price, through Kilit and ParaDuzenle.
			if (seviye >= 5) {
				if (para >= 40000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 40000;
					PlayerPrefs.SetInt ("moto3satildi", 10);
					PlayerPrefs.SetInt ("para", paraTotal);
					motorkilitkontrol ();
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			} else {
				Debug.Log ("motor3 kilit acma isteği");
				anahtarYokmenu.SetActive (true);
				PlayerPrefs.SetString ("Kilit", "Motor3Kilit");
				ParaDuzenle ();
			}
		}
		if (menumotorSec == 4) 
		{
			if (seviye >= 10) {
				if (para >= 80000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 80000;
					PlayerPrefs.SetInt ("moto4satildi", 10);
					PlayerPrefs.SetInt ("para", paraTotal);
					motorkilitkontrol ();
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			} else {
				Debug.Log ("motor4 kilit acma isteği");
				anahtarYokmenu.SetActive (true);
				PlayerPrefs.SetString ("Kilit", "Motor4Kilit");
				ParaDuzenle ();
			}
		}
		if (menumotorSec == 5) 
		{
			if (seviye >= 15) {
				if (para >= 150000) {
					int paraTotal = PlayerPrefs.GetInt ("para") - 150000;
					PlayerPrefs.SetInt ("moto5satildi", 10);
					PlayerPrefs.SetInt ("para", paraTotal);
					motorkilitkontrol ();
				} else {
					Debug.Log ("yeterli para yok");
					paraYokmenu.SetActive (true);
				}
			} else {
				Debug.Log ("motor5 kilit acma isteği");
				anahtarYokmenu.SetActive (true);
				PlayerPrefs.SetString ("Kilit", "Motor5Kilit");
				ParaDuzenle ();

			}
		}
	}

	public void LeaderBoardGoster()
	{
		// Opens the platform's leaderboard screen only when signed in; otherwise the press does
		// nothing.
		if (Social.localUser.authenticated) {
			Social.ShowLeaderboardUI ();
		}

	}

	/// <summary>
	/// Public wrapper, so the private Logokontrol can be triggered from outside this class.
	/// </summary>
	public void LogoKontrol2()
	{
		Logokontrol ();
	}
}

/*
 * Runs one driving session: Start reads the game mode, career targets and car stats from
 * PlayerPrefs, and Update then runs the mode's countdown, win and lose checks, high-speed and
 * overtaking combo counters, crash raycasts, engine sound and gauge needles. FixedUpdate tracks
 * time spent at x below -0.2, places the follow camera and turns accelerometer or keyboard input
 * into Rigidbody forces. The mode-result methods share the static oyunaktif flag: each acts only
 * while it is true and clears it, so one run pays out once before the end menu is scheduled. Crash
 * handling reaches the ship through the static instance, which Start sets.
 */
using UnityEngine;
using UnityEngine.UI;


public class SpaceshipController : MonoBehaviour
{
	/// <summary>
	/// Object whose admobcek component is asked for reklam() when the end menu opens.
	/// </summary>
	public GameObject admob;
	/// <summary>
	/// Language name from PlayerPrefs "Dil", or the system language on first run; it picks the
	/// heading text in finalMenu and finalMenuKazan.
	/// </summary>
	string dil;
	public Slider MesafeSlider;
	/// <summary>
	/// checimmagekontrol shows at most one of Check1..Check7, chosen by the stored checkpoint
	/// count; CheckToplam is enabled only in the Zamanli and Checkpoint career modes.
	/// </summary>
	public GameObject Check1,Check2,Check3,Check4,Check5,Check6,Check7,CheckToplam;

	//animasyon
	public GameObject animobj, changemotorobj;
	/// <summary>
	/// Start fires the bools Speed, Gidilen and Time one after another; Update and FixedUpdate keep
	/// Yuksekhiz, Sollama and Tersyon in step with live state.
	/// </summary>
	Animator anim;
	/// <summary>
	/// The code compares this with "Checkpoint", "Sollama" and "Gorevcombo" when OyunModu is
	/// "Kariyer".
	/// </summary>
	string KariyerSecenek;
	/// <summary>
	/// The code compares this with "Zamanli", "Kariyer", "Free" and "Sinirsiz".
	/// </summary>
	string OyunModu;
	/// <summary>
	/// Score that scorePuan must reach for the next seviye; it is kept in PlayerPrefs and doubles
	/// each time it is reached.
	/// </summary>
	int baslangic;
	/// <summary>
	/// Velocity state that SmoothDamp carries between frames while the field of view eases back to
	/// 60.
	/// </summary>
	float yVelocity = 0.0F;
	/// <summary>
	/// Bonus that TextSet adds to earnings. Only KariyerTextSet sets it, and only on a career win,
	/// so it stays 0 after a loss.
	/// </summary>
	int hedefbasari;
	public Slider comboBar;
	public Text accelt,km,terzamanText,TerzamanToplamText,comboSayisiText,comboTimeText,YuksekHizText,zamanText,baslik;
	public Text SeviyeCEK,SkorCEK,ToplamMesafeCek,YakinGecisCEK,YuksekhizCek,BasariligorevCEK,ToplamMesafeKazanilan,YakingecisKazanilan,TersyonKazanilan,YuksekHizKazanilan,BasariliGorevKazanilan,ToplamKazanilanText;
	public GameObject diecam,Motor1_Don,Motor2_Don,Motor3_Don,Motor4_Don,Motor5_Don,puangoster,OyunSonuMenu;
	/// <summary>
	/// True while a run is in progress. The mode countdowns in Update run only while it is set, and
	/// every mode-result method clears it first.
	/// </summary>
	public static bool oyunaktif;
	Vector3 ilkpos;
	Vector3 diecampos;
	public bool DebugMode = false;
	public float DebugVelocity = 0.0f;
	public Camera anacam;
	public static SpaceshipController instance;
	public AudioSource IdleEngine,LowEngine,HighEngine,shiftGearVol,crasSes;
	float Pitch; // 0
	float PitchDelay; // 0
	float shiftTime; // 0
	float pitch;
	public Transform eventPoint,eventPoint2;
	float terzaman;
	float terzamanToplam;
	public CarControl carControlObj;
	CarControl carControls;
	/// <summary>
	/// Set to zamanEkle just before a zamanBalon is instantiated at each checkpoint.
	/// </summary>
	public static float splashZaman;
	public GameObject zamanBalon;
	/// <summary>
	/// Picks the keyboard branch of FixedUpdate over the accelerometer branch.
	/// </summary>
	private bool UseKeyboard = false;
	bool fren;
	float FrenGucu;
	public GameObject player;
	public float handling;
	public float speed = 40.0f;
	public float rotation = 20.0f;
	public float forwardAcceleratedSpeed;
	public float backwardAcceleratedSpeed;
	/// <summary>
	/// Lower and upper bounds for the keyboard acceleration terms; maxAcceleratedSpeed also caps
	/// the forward force in Update and Gaz.
	/// </summary>
	float minAcceleratedSpeed = 10.0f;
	float maxAcceleratedSpeed = 300.0f;
	/// <summary>
	/// Lerp rate for smoothing Input.acceleration: at 50 fps, 20 × 0.02 moves accel 40% of the way
	/// to the new reading each step.
	/// </summary>
	float filter = 20f;
	float handlingMultiplier = 3.0f;
	/// <summary>
	/// Held state set by OnPointerDown and OnPointerUp; Update accelerates only while it is true.
	/// </summary>
	bool mouseDown;
	/// <summary>
	/// One-second lock so each engine pitch drop fires once per speed band; Fixle clears it.
	/// </summary>
	bool ok;
	public float minRoll = -50.0f;
	public float maxRoll = 50.0f;
	public float roll = 10.0f;
	Vector3 accel;
	public bool limitsImposed = false;
	public float maxSpeed;
	/// <summary>
	/// Displayed speed, always speed × 10, worked out in Update. 90 is the threshold for high-speed
	/// time, near passes and crashes.
	/// </summary>
	public static float realSpeed;
	public Transform motor5_ibre,motor4_ibre,motor2_ibre,motor1_ibre;
	/// <summary>
	/// Blocks a checkpoint from firing again for 0.5 s while the distance still equals its target;
	/// KmFixle clears it.
	/// </summary>
	bool kmfix;
	public Transform spaceshipCameraTransform;
	public float cameraRotationX = 24.0f;
	public float cameraOffsetY = 20.0f;
	public float cameraOffsetZ = 16.0f;
	public Transform spaceshipTransform;
	public bool enableEngineOnEffect = false;
	float ibredeger;
	/// <summary>
	/// Passes counted toward starting a combo; reset only when a running combo expires.
	/// </summary>
	int sollamaSayisiCombo;
	float comboTime;
	float yuksekHiz;
	float ToplamYuksekHiz;
	bool combo;
	int sollamaSayisi;
	int comboSayisi;
	int toplamComboSayisi;
	public GameObject Far;
	float frenHizi;
	/// <summary>
	/// GittigiKm is distance in km, taken as one tenth of world z. In Checkpoint career mode
	/// TargetKm is cut to the per-checkpoint distance in Start.
	/// </summary>
	int GittigiKm,TargetKm,CheckGittigimKm;
	int TargetSollama;
	int targetCombo;
	float zamanneadar;
	/// <summary>
	/// targetZaman is the mode countdown in seconds, lowered by Time.deltaTime each frame.
	/// </summary>
	float targetZaman,gerisayim,SollamaZaman,comboZaman;
	public GameObject finalobje;
	float zamanEkle;
	int CheckPointSayisi;
	/// <summary>
	/// One-based index of the next checkpoint in the Checkpoint career mode; Start's loop uses its
	/// own local i.
	/// </summary>
	int i;
	/// <summary>
	/// True only in "Free" mode; it turns off crash raycasts.
	/// </summary>
	bool isFree;

	/// <summary>
	/// Starts a chain through Invoke: Speed is set 1 s after Start, Gidilen at 1.5 s and Time at 2
	/// s.
	/// </summary>
	void anim1(){
		anim.SetBool("Speed",true);
		Invoke ("anim2", 0.5f);
	}
	void anim2(){
		anim.SetBool("Gidilen",true);
		Invoke("anim3",0.5f);
	}
	void anim3(){
		anim.SetBool("Time",true);
	}

	/// <summary>
	/// Shows only the Check object for the stored count minus one, e.g. kontrol 4 leaves only
	/// Check3 active. Counts 0 or 1 hide all seven; counts above 8 leave them as they are.
	/// </summary>
	void checimmagekontrol(){
		int kontrol = PlayerPrefs.GetInt("CheckpointSayisi");
		if (kontrol == 0 || kontrol == 1) {
			Check1.SetActive (false);
			Check2.SetActive (false);
			Check3.SetActive (false);
			Check4.SetActive (false);
			Check5.SetActive (false);
			Check6.SetActive (false);
			Check7.SetActive (false);
		}
		if (kontrol == 2) {
			Check1.SetActive (true);
			Check2.SetActive (false);
			Check3.SetActive (false);
			Check4.SetActive (false);
			Check5.SetActive (false);
			Check6.SetActive (false);
			Check7.SetActive (false);
		}
		if (kontrol == 3) {
			Check1.SetActive (false);
			Check2.SetActive (true);
			Check3.SetActive (false);
			Check4.SetActive (false);
			Check5.SetActive (false);
			Check6.SetActive (false);
			Check7.SetActive (false);
		}
		if (kontrol == 4) {
			Check1.SetActive (false);
			Check2.SetActive (false);
			Check3.SetActive (true);
			Check4.SetActive (false);
			Check5.SetActive (false);
			Check6.SetActive (false);
			Check7.SetActive (false);
		}
		if (kontrol == 5) {
			Check1.SetActive (false);
			Check2.SetActive (false);
			Check3.SetActive (false);
			Check4.SetActive (true);
			Check5.SetActive (false);
			Check6.SetActive (false);
			Check7.SetActive (false);
		}
		if (kontrol == 6) {
			Check1.SetActive (false);
			Check2.SetActive (false);
			Check3.SetActive (false);
			Check4.SetActive (false);
			Check5.SetActive (true);
			Check6.SetActive (false);
			Check7.SetActive (false);
		}
		if (kontrol == 7) {
			Check1.SetActive (false);
			Check2.SetActive (false);
			Check3.SetActive (false);
			Check4.SetActive (false);
			Check5.SetActive (false);
			Check6.SetActive (true);
			Check7.SetActive (false);
		}
		if (kontrol == 8) {
			Check1.SetActive (false);
			Check2.SetActive (false);
			Check3.SetActive (false);
			Check4.SetActive (false);
			Check5.SetActive (false);
			Check6.SetActive (false);
			Check7.SetActive (true);
		}

	}

	void Start()
	{
		sollamaSayisi = 0;
		sollamaSayisiCombo = 0;

		dil = PlayerPrefs.GetString ("Dil");
		// PlayerPrefs.GetString gives an empty string for a missing key, so the first run stores
		// the system language name, such as "Turkish".
		if(dil == null || dil ==  string.Empty){
			dil = Application.systemLanguage.ToString();
			PlayerPrefs.SetString ("Dil", dil);
		}
		CheckToplam.SetActive (false);
		diecampos = diecam.transform.localPosition;
		ilkpos = player.transform.position;
		anim = animobj.GetComponent<Animator> ();
		Invoke ("anim1", 1);
		//final menüsü kapat
		AudioListener.volume = 1;
		// Puts back the time scale and volume that pauseButon sets to 0.
		Time.timeScale = 1;
		hedefbasari = 0;
		OyunSonuMenu.SetActive (false);
		i = 1;
		// The combo bar starts full at 4, the same value comboTime counts down from.
		comboBar.value = 4f;
		comboSayisi = 1;
		//Kariyer
		targetCombo = PlayerPrefs.GetInt ("targetCombo");
		comboZaman = PlayerPrefs.GetFloat ("comboZaman");
		SollamaZaman = PlayerPrefs.GetFloat ("SollamaZaman");
		TargetSollama = PlayerPrefs.GetInt("TargetSollama");

		CheckGittigimKm = 0;
		TargetKm = PlayerPrefs.GetInt ("TargetKm");
		CheckPointSayisi = PlayerPrefs.GetInt ("CheckpointSayisi");

		OyunModu = PlayerPrefs.GetString ("Oyunmodu");
		KariyerSecenek = PlayerPrefs.GetString ("KariyerSecenek");
		if (OyunModu == "Zamanli") {
			// Integer division happens before the float assignment: TargetKm 100 gives 1000 / 22 =
			// 45 seconds. zamanEkle stays 0 in this mode, so the timer is never extended.
			targetZaman = (TargetKm * 10) / 22;
			CheckToplam.SetActive (true);
			checimmagekontrol ();
			MesafeSlider.maxValue = TargetKm;

		}
		if (OyunModu == "Kariyer" && KariyerSecenek == "Checkpoint") {
			MesafeSlider.maxValue = TargetKm;

			Debug.Log ("hesap");
			// TargetKm / CheckPointSayisi is integer division: 90 km with 3 checkpoints gives 30,
			// and kontrol1 being float makes the time 300 / 18 ≈ 16.67 s per checkpoint.
			float kontrol1 = (TargetKm / CheckPointSayisi);
			targetZaman = (kontrol1 * 10) / 18;

			zamanEkle = targetZaman;

			// From here TargetKm is the per-checkpoint distance (30 in that example), while
			// MesafeSlider.maxValue already holds the full 90.
			TargetKm = TargetKm / CheckPointSayisi;
			CheckToplam.SetActive (true);
			checimmagekontrol ();
		}
		if (OyunModu == "Kariyer" && KariyerSecenek == "Sollama") {
			targetZaman = SollamaZaman;
		}
		if (OyunModu == "Kariyer" && KariyerSecenek == "Gorevcombo") {
			targetZaman =comboZaman;
		}
		if (OyunModu == "Free") {
			isFree = true;
		}
		gerisayim = targetZaman;
		Debug.Log ("target "+ targetZaman);
		// Spawns one finalobje per checkpoint at z = TargetKm × 10 × i, since 10 world units make
		// one km: 300, 600 and 900 in the example.
		for (int i = 1; i <= CheckPointSayisi; i++) {
			Debug.Log ("aadasda" + i);
			int km = ((TargetKm * 10)*i);
			Vector3 pos = new Vector3 (0, 1, km);
			Instantiate (finalobje, pos, finalobje.transform.rotation);
		}

		//sayaçlar
		yuksekHiz = 0;
		ToplamYuksekHiz = 0;
		toplamComboSayisi = 0;
		sollamaSayisi = 0;
		combo = false;
		comboTime = 4;
		carControls = carControlObj.GetComponent<CarControl> ();
		terzaman = 0;
		terzamanToplam = 0;
		LowEngine.pitch = 0.2f;
		diecam.SetActive (false);
		instance = this;
		oyunaktif = true;
		// Seeds the filtered tilt with the current reading so the first Lerp in FixedUpdate does
		// not start from zero.
		accel = Input.acceleration;
		// Update repeats this check every frame, so Far follows gecemod changes during play.
		if (SceneManager.gecemod == true) {
			Far.SetActive (true);
		} else {
			Far.SetActive (false);
		}
		// These stats read as 0 when the keys are missing. maxSpeed is compared with realSpeed, so
		// it is in displayed units.
		maxSpeed = PlayerPrefs.GetFloat ("MaxSpeed");
		handling = PlayerPrefs.GetFloat ("handling");
		frenHizi = PlayerPrefs.GetFloat ("frenHizi");
		// Applies any level-up earned by scorePuan from earlier runs.
		MaxHesapla ();
	}
	void reklam(){
		admob.GetComponent<admobcek>().reklam();
	}
	void kapa(){
		Motor1_Don.SetActive (false);
	}
	void ac(){

	}

	/// <summary>
	/// Invoked 3 s after a non-Sinirsiz crash. It respawns at the start x and y with z = GittigiKm
	/// × 10, so the distance covered is kept. It also sets ok and schedules Fixle so no pitch drop
	/// fires while speed climbs from 1.
	/// </summary>
	void oldurme()
	{
		changemotorobj.GetComponent<changemotor> ().kapa();
		player.transform.position = new Vector3(ilkpos.x,ilkpos.y,(GittigiKm*10));
		oyunaktif = true;
		CarControl.traffic = true;
		LowEngine.pitch = 0.2f;
		ok = true;
		Invoke ("Fixle", 1f);
		SpaceshipController.instance.speed = 1;
		SpaceshipController.instance.diecam.SetActive (false);
		diecam.transform.localPosition = diecampos;
		SpaceshipController.instance.LowEngine.Play ();
	}

	void Update()
	{
		
		// Zamanli mode: a single countdown that the win must beat.
		if (OyunModu == "Zamanli" && oyunaktif == true) {
			zamanText.text = string.Empty + (int)targetZaman;
				zamanneadar += Time.deltaTime;
				targetZaman -= Time.deltaTime;
				MesafeSlider.value = GittigiKm;

			Debug.Log ("ne kadar sürdü" + targetZaman);
			// The win clears oyunaktif, so the branch stops next frame. The added zamanEkle is 0
			// in this mode.
			if (GittigiKm >= TargetKm) {
				if (targetZaman != 0) {
					zamanliModGorevTamamlandi ();
					targetZaman = targetZaman + zamanEkle;
				}
			}
			// A win in the same frame has already cleared oyunaktif, so the guard inside the lose
			// method makes this call do nothing.
			if (targetZaman <= 0) {
				Debug.Log ("yetisemedi");
				zamanliModGorevKaybetti ();

			}
		}
		if (OyunModu == "Kariyer" && oyunaktif == true &&  KariyerSecenek == "Checkpoint") {
			zamanText.text = string.Empty + (int)targetZaman;
			targetZaman -= Time.deltaTime;
			MesafeSlider.value = GittigiKm;

				// CheckGittigimKm is set to GittigiKm later in every Update, so the reset to 0
				// here lasts only until then. With 30 km per checkpoint, i = 1 fires at km 30 and
				// i = 2 at km 60. Each hit adds zamanEkle seconds, and a balloon appears while
				// checkpoints remain.
				if (CheckGittigimKm == TargetKm*i && targetZaman >0 && kmfix == false) {
				
					if (i <= CheckPointSayisi) {
						i = i + 1;
					}
					splashZaman = zamanEkle;
					CheckGittigimKm = 0;
					if (i <= CheckPointSayisi) {
						Instantiate (zamanBalon);
					}


					targetZaman = targetZaman + zamanEkle;
					kmfix = true;
					Invoke ("KmFixle", 0.5f);
					Debug.Log ("iki");
				}
			// The run is won when the integer km equals the full distance exactly (30 × 3 = 90 in
			// the example) with time left.
			if (GittigiKm == TargetKm*CheckPointSayisi && targetZaman >0) {
				Debug.Log ("KAZANDI");
				i = 1;
				KariyerCheckPointKazan ();
			}
			if (targetZaman <= 0) {
				Debug.Log ("bir");
				KariyerCheckPointKaybet ();
			}

		}
			// Sollama mode: reach TargetSollama near passes before the countdown drops to 0.2 s.
			if (OyunModu == "Kariyer" && oyunaktif == true && KariyerSecenek == "Sollama") {
				zamanText.text =string.Empty + (int)targetZaman;
				targetZaman -= Time.deltaTime;

				if (sollamaSayisi >= TargetSollama && targetZaman > 0) {
					KariyerSollamaKazan ();
					Debug.Log ("Kazandın Sollama");
				}
				if (targetZaman <= 0.2) {

				KariyerSollamaKaybet ();
				Debug.Log ("Kaybettin Sollama");

				}
			}
		// comboSayisi starts at 1 and falls back to 1 when a combo expires, so targetCombo must be
		// reached within one unbroken chain.
		if (OyunModu == "Kariyer" && oyunaktif == true && KariyerSecenek == "Gorevcombo") {
			Debug.Log ("adadasdadad");
			zamanText.text =string.Empty + (int)targetZaman;
			targetZaman -= Time.deltaTime;

			if (comboSayisi >= targetCombo && targetZaman > 0) {
				KariyerComboKazan ();
				Debug.Log ("Kazandın Sollama");

			}
			if (targetZaman <= 0.2) {
				

					KariyerComboKaybet ();
				
				Debug.Log ("Kaybettin Sollama");

			}
		}
		// Cuts the float text by length: 2.4567 shows "2.45", 12.345 shows "12.3" and 0 shows "0".
		if (yuksekHiz.ToString().Length > 1) {
			YuksekHizText.text = string.Empty + yuksekHiz.ToString ().Substring (0, 2);
		} else {
			YuksekHizText.text = string.Empty + yuksekHiz.ToString ().Substring (0, 1);
		}
		if (yuksekHiz.ToString().Length > 3) {
			YuksekHizText.text = string.Empty + yuksekHiz.ToString ().Substring (0, 4);
		}

		// yuksekHiz is the current stretch above 90 and resets when speed drops; ToplamYuksekHiz
		// keeps growing and feeds the earnings in TextSet.
		if (realSpeed > 90 ) {
			yuksekHiz += Time.deltaTime;
			ToplamYuksekHiz += Time.deltaTime;
			anim.SetBool("Yuksekhiz",true);
		} else {
			anim.SetBool("Yuksekhiz",false);
			yuksekHiz = 0;
		}


		//combo
		if (combo) {
			comboTimeText.text = string.Empty + (int)comboTime;
			if (comboTime > 0.2) {  
				comboTime -= Time.deltaTime;
				comboBar.value = comboTime;
				anim.SetBool("Sollama",true);
			} else {
				anim.SetBool("Sollama",false);
				comboTime = 4;
				combo = false;
				comboSayisi = 1;
				sollamaSayisiCombo = 0;
				comboBar.value = 4f;
			}
		} 
		// Brings the field of view back toward 60 over about 0.5 s once braking stops; braking
		// lowers it toward 55 further down.
		if (anacam.fieldOfView < 60 && fren == false) {
			float newAngle = Mathf.SmoothDamp (anacam.fieldOfView, 60, ref yVelocity, 0.5f); 

			anacam.fieldOfView = newAngle;
		}



		// Five short rays: forward 0.3, left and right 0.2 from eventPoint2, and two forward rays
		// shifted ±0.13 in world x. && binds tighter than ||, so each ray counts only above
		// realSpeed 90. Setting speed to 0 on a hit keeps the check from firing again next frame.
		if (isFree == false) {
		Vector3 rayDirectionForward = eventPoint.TransformDirection (Vector3.forward); 
		Vector3 rayDirectionLeft = eventPoint2.TransformDirection (Vector3.left); 
		Vector3 rayDirectionRight = eventPoint2.TransformDirection (Vector3.right); 
		Vector3 rayDirectionRightForward = eventPoint.TransformDirection (Vector3.forward); 
		Vector3 rayDirectionLeftForward = eventPoint.TransformDirection (Vector3.forward); 
		Vector3 rayRightStart = new Vector3 ((eventPoint.position.x + 0.13f),eventPoint.position.y,eventPoint.position.z);
		Vector3 rayLeftStart = new Vector3 ((eventPoint.position.x - 0.13f),eventPoint.position.y,eventPoint.position.z);

		Debug.DrawRay (eventPoint.position, rayDirectionForward, Color.red); 
		Debug.DrawRay (eventPoint2.position, rayDirectionLeft, Color.red); 
		Debug.DrawRay (rayRightStart, rayDirectionRightForward, Color.red); 
		Debug.DrawRay (rayLeftStart, rayDirectionRightForward, Color.red); 

		RaycastHit hit;
			if ((Physics.Raycast (eventPoint.position, rayDirectionForward, out hit, 0.3f)) && realSpeed > 90
				|| (Physics.Raycast (eventPoint2.position, rayDirectionLeft, out hit, 0.2f)) && realSpeed > 90
				|| (Physics.Raycast (eventPoint2.position, rayDirectionRight, out hit, 0.2f)) && realSpeed > 90
				|| (Physics.Raycast (rayRightStart, rayDirectionRightForward, out hit, 0.2f)) && realSpeed > 90
				|| (Physics.Raycast (rayLeftStart, rayDirectionLeftForward, out hit, 0.2f)) && realSpeed > 90
			) {
				// Sinirsiz ends the run on the first crash; the other modes stop the ship, play
				// the crash sound and respawn through oldurme after 3 s.
				if (OyunModu == "Sinirsiz") {
					OyunBitti ();
				} else {
					SpaceshipController.instance.speed = 0;
					CarControl.traffic = false;
					SpaceshipController.instance.diecam.SetActive (true);
					SpaceshipController.instance.crasSes.Play ();
					SpaceshipController.instance.LowEngine.Stop ();
					Invoke ("oldurme", 3f);
				}



			}
		}
			// speed 9.5 gives realSpeed 95, which passes the 90 thresholds.
			realSpeed = speed * 10;
		accelt.text = string.Empty + (int)realSpeed;
		// Rounds first, then divides as integers: z 347.6 becomes 348, which gives 34 km.
		GittigiKm = Mathf.RoundToInt (transform.position.z) / 10;
		CheckGittigimKm = GittigiKm;
		km.text = string.Empty + GittigiKm;


		if (SceneManager.gecemod == true) {
			Far.SetActive (true);
		} else {
			Far.SetActive (false);
		}
		// Braking takes frenHizi off speed every frame, not scaled by deltaTime, and stops once
		// speed is 2 or less.
		if (fren == true) {
			if (anacam.fieldOfView > 55) {
				anacam.fieldOfView -= 0.1f;
			}
			if (speed > 2) {
				speed -= frenHizi;
			}
		} 
		// The five blocks drop engine pitch by 0.1 once when realSpeed enters the bands 30, 60,
		// 90, 128 or 158 (each 1 wide); ok locks further drops for 1 s.
		if (realSpeed >= 30 && realSpeed <= 31 &&ok == false) {
			LowEngine.pitch -= 0.1f;
			ok = true;
			Invoke ("Fixle", 1f);
		}
		if (realSpeed >= 60 && realSpeed <= 61 &&ok == false) {
			LowEngine.pitch -= 0.1f;
			ok = true;
			Invoke ("Fixle", 1f);
		}
		if (realSpeed >= 90 && realSpeed <= 91 &&ok == false) {
			LowEngine.pitch -= 0.1f;
			ok = true;
			Invoke ("Fixle", 1f);
		}
		if (realSpeed >= 128 && realSpeed <= 129 &&ok == false) {
			LowEngine.pitch -= 0.1f;
			ok = true;
			Invoke ("Fixle", 1f);
		}
		if (realSpeed >= 158 && realSpeed <= 159 &&ok == false) { 
			LowEngine.pitch -= 0.1f;
			ok = true;
			Invoke ("Fixle", 1f);
		}
		// While held, pitch is 0.2 + realSpeed / maxSpeed: 150 of 300 gives 0.7. It stops updating
		// once pitch reaches 1.2.
		if (mouseDown == true) {
			if (LowEngine.pitch < 1.2f) {
				pitch = (realSpeed / (maxSpeed));
				LowEngine.pitch = 0.2f;
				LowEngine.pitch = LowEngine.pitch + pitch;
			}
			// Below maxSpeed the needles turn 0.15° per frame up to their limits. Speed rises at
			// double rate below realSpeed 50, normal rate up to 120 and half rate above that.
			if (realSpeed < maxSpeed) {
				ibredeger -= transform.rotation.z + realSpeed / 1000;
				if (motor5_ibre.transform.eulerAngles.z < 290) {
					motor5_ibre.Rotate(0, 0, 0.15f);
				}
				if (motor4_ibre.transform.eulerAngles.z < 300) {
					motor4_ibre.Rotate(0, 0, 0.15f);
				}
				if (motor2_ibre.transform.eulerAngles.z < 290) {
					motor2_ibre.Rotate(0, 0, 0.15f);
				}
				if (motor1_ibre.transform.eulerAngles.z < 290) {
					motor1_ibre.Rotate(0, 0, 0.15f);
				}
					
				if (realSpeed < 50) {
					speed += forwardAcceleratedSpeed * Time.deltaTime * 2;
				}
				if (realSpeed >= 50 && realSpeed < 120) {
					speed += forwardAcceleratedSpeed * Time.deltaTime;
				}
				if (realSpeed >= 120) {
					speed += forwardAcceleratedSpeed * Time.deltaTime / 2;
				}

			}
			if (forwardAcceleratedSpeed <= maxAcceleratedSpeed) {
				spaceshipTransform.GetComponent<Rigidbody> ().AddForce (Vector3.forward * (speed + forwardAcceleratedSpeed));
			} else {
				spaceshipTransform.GetComponent<Rigidbody> ().AddForce (Vector3.forward * (maxAcceleratedSpeed));
			}
		} else {
			// On release the needles turn back toward about 200° and the speed decays at half of
			// forwardAcceleratedSpeed per second while above 1. Pitch tracks realSpeed / maxSpeed
			// but never goes below 0.3.
			if (realSpeed > 10) {
				ibredeger += transform.rotation.z + realSpeed / 1000;
				if (motor5_ibre.transform.eulerAngles.z > 200) {
					motor5_ibre.transform.Rotate (0, 0, -0.1f);
				}
				if (motor4_ibre.transform.eulerAngles.z > 200) {
					motor4_ibre.transform.Rotate (0, 0, -0.1f);
				}
				if (motor2_ibre.transform.eulerAngles.z > 205) {
					motor2_ibre.transform.Rotate (0, 0, -0.2f);
				}
				if (motor1_ibre.transform.eulerAngles.z > 205) {
					motor1_ibre.transform.Rotate (0, 0, -0.14f);
				}

			}
			if (speed > 1) {
				if (LowEngine.pitch > 0.2f) {
					pitch = (realSpeed / (maxSpeed));
					LowEngine.pitch = pitch;
				}
				if (LowEngine.pitch < 0.3f) {
					LowEngine.pitch = 0.3f;
				}
				speed -= forwardAcceleratedSpeed * Time.deltaTime / 2;
			}

		}
		setupCamera ();
	}
	void KmFixle()
	{
		kmfix = false;
	}
	void Fixle()
	{
		ok = false;
	}
	/// <summary>
	/// The opposite-side timer runs before the pause check, so it is not stopped by Globals pause
	/// status.
	/// </summary>
	void FixedUpdate()
	{
		if (carControls.CiftYon && CarControl.traffic == true)
		{
			// Cuts the float text to at most 4 characters, the same way as the high-speed text in
			// Update.
			if (terzaman.ToString().Length > 2) {
			terzamanText.text = string.Empty +  terzaman.ToString().Substring(0,3);
			} else {
				terzamanText.text = string.Empty +  terzaman.ToString();
			}
			if (terzaman.ToString().Length > 3) {
			terzamanText.text = string.Empty +  terzaman.ToString().Substring(0,4);
			}

			TerzamanToplamText.text = string.Empty + (int)terzamanToplam;

			// Time counts only while x is below -0.2; terzaman resets when the ship comes back,
			// but terzamanToplam is kept for earnings.
			if (transform.position.x < -0.2)
			{
				terzaman += Time.deltaTime;
				terzamanToplam += Time.deltaTime;
				anim.SetBool("Tersyon",true);
			}
			else {

				anim.SetBool("Tersyon",false);
				terzaman = 0f;
			}
		}

		// Exits before camera placement and all forces while the game is paused.
		if (Globals.gameStatus == Globals.GameStatus.Pause)
		{
			return;
		}

		//---Effects----
		if (enableEngineOnEffect)
		{
			TurnOnEgineEffect();
		}
		//---Effects----

		//setting up the camera
		Vector3 newPos = new Vector3(transform.position.x, transform.position.y + cameraOffsetY, transform.position.z - cameraOffsetZ);
		spaceshipCameraTransform.position = newPos;
		spaceshipCameraTransform.localRotation = Quaternion.Euler(cameraRotationX, 0f, 0f);

		//---Debug and keyboard control----
		//forward direction
		if (DebugMode)
		{
			Vector3 dir = Vector3.zero;
			dir.z += DebugVelocity;
			spaceshipTransform.GetComponent<Rigidbody>().AddRelativeForce(dir * speed);
		}
		else
		{
			if (!UseKeyboard)
			{
				Vector3 dir = Vector3.zero;
				accel = Vector3.Lerp(accel, Input.acceleration, filter * Time.deltaTime);
				// A dead zone of ±0.005 on filtered tilt. Parts turn by accel.x × roll², clamped
				// to ±50 around a fixed base angle: accel.x 0.2 with roll 10 gives 20°.
				if ((accel.x > .005f) || (accel.x < -.005f)) 
				{
					Motor1_Don.transform.localEulerAngles = new Vector3 (Motor1_Don.transform.localEulerAngles.x, Motor1_Don.transform.localEulerAngles.y, (Mathf.Clamp (-(accel.x * roll) * roll, minRoll, maxRoll)) + 95);
					Motor2_Don.transform.localEulerAngles = new Vector3 (Motor2_Don.transform.localEulerAngles.x, Motor2_Don.transform.localEulerAngles.y, (Mathf.Clamp ((accel.x * roll) * roll, minRoll, maxRoll)) + 270);
					Motor3_Don.transform.localEulerAngles = new Vector3 (Motor3_Don.transform.localEulerAngles.x, (Mathf.Clamp (accel.x * roll * roll, minRoll, maxRoll)) + 180, Motor3_Don.transform.localEulerAngles.z);
					Motor4_Don.transform.localEulerAngles = new Vector3 (Motor4_Don.transform.localEulerAngles.x, Mathf.Clamp (accel.x * roll * roll, minRoll, maxRoll), Motor4_Don.transform.localEulerAngles.z);
					Motor5_Don.transform.localEulerAngles = new Vector3 (Motor5_Don.transform.localEulerAngles.x, Motor5_Don.transform.localEulerAngles.y, (Mathf.Clamp (accel.x * roll * roll, minRoll, maxRoll)) + 90);
				}

				dir.z += DebugVelocity;
				spaceshipTransform.GetComponent<Rigidbody>().AddRelativeForce(dir * realSpeed/5);

				// Lateral push is tilt × handling. It is stored in Globals.accelDirection before
				// dir.z is replaced by the forward term.
				dir.x = accel.x * handling * 1f;

				dir.x *= 1;
				//save it for later's use for example in camera rotation accordingly to input
				Globals.accelDirection = dir;

				float multiplier = 2.0f;
				// Forward tilt gives dir.z = -2 × accel.z × speed; accel.z -0.5 with speed 10
				// gives 10.
				float accz = accel.z * -1 * multiplier;
				dir.z = speed * (accz);

				// With limits on, larger forward values are boosted by band: 50 becomes 100, 70
				// becomes 350 and 90 becomes 540.
				if (limitsImposed)
				{
					if (dir.z >= 40 && dir.z <= 65)
					{
						dir.z *= 2;
					}
					else if (dir.z >= 66 && dir.z <= 80)
					{
						dir.z *= 5;
					}
					else if (dir.z >= 81)
					{
						dir.z *= 6;
					}
				}
				

				// Scales by the frame time and publishes the forward value and Rigidbody z speed
				// before the force is applied.
				dir *= Time.deltaTime;

				Globals.accelerometerForwardSpeed = dir.z;
				Globals.speed = (int)spaceshipTransform.GetComponent<Rigidbody>().velocity.z;
				spaceshipTransform.GetComponent<Rigidbody>().AddRelativeForce(dir * realSpeed/5);

			}
			else
			{
				// Keyboard path: roll follows lateral velocity, clamped to the roll limits. A/D
				// push sideways with force speed.
				spaceshipTransform.eulerAngles = new Vector3(spaceshipTransform.eulerAngles.x, spaceshipTransform.eulerAngles.y,
					Mathf.Clamp(-(spaceshipTransform.GetComponent<Rigidbody>().velocity.x * Time.deltaTime * roll) * 5, minRoll, maxRoll));

				if (Input.GetKey(KeyCode.A) || Input.GetKey(KeyCode.LeftArrow))
				{
					spaceshipTransform.GetComponent<Rigidbody>().AddForce(Vector3.left * speed);
				}

				if (Input.GetKey(KeyCode.D) || Input.GetKey(KeyCode.RightArrow))
				{
					spaceshipTransform.GetComponent<Rigidbody>().AddForce(Vector3.right * speed);
				}

				if (Input.GetKey(KeyCode.W) || Input.GetKey(KeyCode.UpArrow))
				{
					// Holding W grows the term by a factor of (1 + deltaTime) each step; force is
					// capped at maxAcceleratedSpeed, and releasing resets it to 10. S works the
					// same way backward.
					forwardAcceleratedSpeed += (forwardAcceleratedSpeed * Time.deltaTime);
					if (forwardAcceleratedSpeed <= maxAcceleratedSpeed)
					{
						spaceshipTransform.GetComponent<Rigidbody>().AddForce(Vector3.forward * (speed + forwardAcceleratedSpeed));
					}
					else
					{
						spaceshipTransform.GetComponent<Rigidbody>().AddForce(Vector3.forward * (maxAcceleratedSpeed));
					}
				}
				else
				{
					forwardAcceleratedSpeed = minAcceleratedSpeed;
				}

				if (Input.GetKey(KeyCode.S) || Input.GetKey(KeyCode.DownArrow))
				{
					backwardAcceleratedSpeed += (backwardAcceleratedSpeed * Time.deltaTime);
					if (backwardAcceleratedSpeed <= maxAcceleratedSpeed)
					{
						spaceshipTransform.GetComponent<Rigidbody>().AddForce(Vector3.back * (speed + backwardAcceleratedSpeed));
					}
					else
					{
						spaceshipTransform.GetComponent<Rigidbody>().AddForce(Vector3.back * (maxAcceleratedSpeed));
					}
				}
				else
				{
					backwardAcceleratedSpeed = minAcceleratedSpeed;
				}

				//shooting only with keyboard
				if (Input.GetKeyDown(KeyCode.Space))
				{
					// Sends ShootBullet to the object named "Spaceship_player".
					GameObject.Find("Spaceship_player").SendMessage("ShootBullet");
				}
			}
		}
	}

	void TurnOnEgineEffect()
	{
		// Restores normal time scale only while the ship is at or below y 10.
		if (spaceshipTransform.position.y <= 10)
		{
			Time.timeScale = 1.0f;
		}
	}

	/// <summary>
	/// Places the camera above and behind the ship (20 up and 16 back by default) at a fixed 24°
	/// pitch; FixedUpdate does the same after physics input.
	/// </summary>
	void setupCamera()
	{
		Vector3 newPos = new Vector3(transform.position.x, transform.position.y + cameraOffsetY, transform.position.z - cameraOffsetZ);
		spaceshipCameraTransform.position = newPos;
		spaceshipCameraTransform.localRotation = Quaternion.Euler(cameraRotationX, 0f, 0f);
	}

	public void OnPointerDown()
	{
		mouseDown = true;
	}

	public void OnPointerUp()
	{
		mouseDown = false;
	}
	public void OnPointerFRENDown()
	{
		fren = true;
	}

	public void OnPointerFRENUp()
	{
		fren = false;
	}

	/// <summary>
	/// One-shot boost: raises speed by one frame's acceleration and pushes forward, with the same
	/// cap as Update.
	/// </summary>
	public void Gaz()
	{
		speed += forwardAcceleratedSpeed * Time.deltaTime;
		if (forwardAcceleratedSpeed <= maxAcceleratedSpeed) {
			spaceshipTransform.GetComponent<Rigidbody> ().AddForce (Vector3.forward * (speed + forwardAcceleratedSpeed));
		} else {
			spaceshipTransform.GetComponent<Rigidbody> ().AddForce (Vector3.forward * (maxAcceleratedSpeed));
		}
	}

	/// <summary>
	/// Opens the end menu and requests an ad; the two menu methods below schedule it.
	/// </summary>
	void finalMenu2()
	{
		OyunSonuMenu.SetActive(true);
		reklam ();
	}
	/// <summary>
	/// Sets the fail heading from dil (matched against system language names) and opens the menu
	/// after 3 s.
	/// </summary>
	void finalMenu()
	{
		Invoke ("finalMenu2",3f);
		if (dil == "Turkish") {
			baslik.text = "BAŞARISIZ";
		} else  if (dil == "German") {
			baslik.text = "DU SCHEITERST";
		} else {
			baslik.text = "YOU FAIL";
		}

	}

	/// <summary>
	/// Same as finalMenu with the win heading, but the menu opens after 1 s.
	/// </summary>
	void finalMenuKazan()
	{
		Invoke ("finalMenu2",1f);
		if (dil == "Turkish") {
			baslik.text = "BAŞARILI";
		} else if (dil == "German") {
			baslik.text = "DU GEWINNST";
		} else {
			baslik.text = "YOU WIN";
		}

	}
	/// <summary>
	/// Static crash end for Sinirsiz mode. Unlike the mode-result methods it does not check or
	/// clear oyunaktif, and it pays out through TextSet.
	/// </summary>
	public static void OyunBitti()
	{
		SpaceshipController.instance.speed = 0;
		CarControl.traffic = false;
		SpaceshipController.instance.diecam.SetActive (true);
		SpaceshipController.instance.crasSes.Play ();
		SpaceshipController.instance.LowEngine.Stop ();
		SpaceshipController.instance.TextSet ();
		SpaceshipController.instance.finalMenu ();
	}
	public void oyunyenile()
	{
		Application.LoadLevel(Application.loadedLevel);
	}
	/// <summary>
	/// Counts a near pass only above realSpeed 90. The first pass of a chain spawns puangoster;
	/// from the second on, a combo starts or refreshes with 4 s and comboSayisi goes 1 → 2 ("2X
	/// Combo"). sollamaSayisiCombo is reset only when a combo expires, so one earlier pass still
	/// counts toward the next.
	/// </summary>
	public void ExtraPuan()
	{
		if (realSpeed > 90) {
			//combo

			Debug.Log("sollama sayısı"+sollamaSayisi);
			sollamaSayisi += 1;
			sollamaSayisiCombo += 1;

		if (sollamaSayisiCombo >= 2) {
				combo = true;
				comboTime = 4;
				comboSayisi += 1;
				comboSayisiText.text = string.Empty + comboSayisi + "X Combo";
				toplamComboSayisi += 1;
			} else {
				Instantiate (puangoster);
			} 
		}
	}
	/// <summary>
	/// All eight Kazan/Kaybet methods have this shape. The guard makes the first caller win, and
	/// later calls in the run do nothing.
	/// </summary>
	void zamanliModGorevTamamlandi()
	{
		if (oyunaktif == true) {
			oyunaktif = false;
			CarControl.traffic = false;
			speed = 0;
			DebugVelocity = 0;
			Debug.Log ("hedefe ulaştı");

			LowEngine.Stop ();
			TextSet ();
			finalMenuKazan ();
		}
	}
	void zamanliModGorevKaybetti()
	{
		if (oyunaktif == true) {
			oyunaktif = false;
			CarControl.traffic = false;
			speed = 0;
			DebugVelocity = 0;
			Debug.Log ("gorev başarısız");
			LowEngine.Stop ();
			TextSet ();
			finalMenu ();
		}
	}
	void KariyerCheckPointKaybet()
	{
		if (oyunaktif == true) {
			oyunaktif = false;
			CarControl.traffic = false;
			speed = 0;
			DebugVelocity = 0;
			Debug.Log ("gorev başarısız");
			LowEngine.Stop ();
			TextSet ();
			finalMenu ();
		}
	}
	/// <summary>
	/// Wins call KariyerTextSet before TextSet so hedefbasari is set before it is added to the
	/// earnings.
	/// </summary>
	void KariyerCheckPointKazan()
	{
		if (oyunaktif == true) {
			oyunaktif = false;
			CarControl.traffic = false;
			speed = 0;
			DebugVelocity = 0;
			Debug.Log ("gorev tamamlandı");
			LowEngine.Stop ();
			KariyerTextSet ();
			TextSet ();
			finalMenuKazan ();
		}
	}
	void KariyerSollamaKaybet()
	{
		if (oyunaktif == true) {
			oyunaktif = false;
			CarControl.traffic = false;
			speed = 0;
			DebugVelocity = 0;
			Debug.Log ("gorev başarısız");
			LowEngine.Stop ();
			TextSet ();
			finalMenu ();
		}
	}
	void KariyerSollamaKazan()
	{
		if (oyunaktif == true) {
			oyunaktif = false;
			CarControl.traffic = false;
			speed = 0;
			DebugVelocity = 0;
			Debug.Log ("gorev tamamlandı");
			LowEngine.Stop ();
			KariyerTextSet ();
			TextSet ();
			finalMenuKazan ();
		}
	}
	void KariyerComboKaybet()
	{
		if (oyunaktif == true) {
			oyunaktif = false;
			CarControl.traffic = false;
			speed = 0;
			DebugVelocity = 0;
			Debug.Log ("gorev başarısız");
			LowEngine.Stop ();
			TextSet ();
			finalMenu ();
		}
	}
	void KariyerComboKazan()
	{
		if (oyunaktif == true) {
			oyunaktif = false;
			CarControl.traffic = false;
			speed = 0;
			DebugVelocity = 0;
			Debug.Log ("gorev tamamlandı");
			LowEngine.Stop ();
			KariyerTextSet ();
			TextSet ();
			finalMenuKazan ();
		}
	}
	/// <summary>
	/// On first use the threshold is stored as 2000. Score 2500 against 2000 gives threshold 4000
	/// and seviye + 1; only one level is gained per call, even if several thresholds are passed.
	/// </summary>
	void MaxHesapla()
	{
		baslangic = PlayerPrefs.GetInt ("baslangic");
		if (baslangic == 0) {
			PlayerPrefs.SetInt ("baslangic", 2000);
			baslangic = PlayerPrefs.GetInt ("baslangic");
		}
		if (PlayerPrefs.GetInt ("scorePuan") >= baslangic) {
			baslangic = baslangic * 2;
			PlayerPrefs.SetInt ("baslangic", baslangic);
			int seviye = PlayerPrefs.GetInt ("seviye") + 1;
			PlayerPrefs.SetInt ("seviye", seviye);
		}
	}
	/// <summary>
	/// Earnings: 5 passes, 120 km, 14.7 s high speed, no bonus and 8.2 s opposite side give 50 +
	/// 120 + 14 + 0 + 8 = 192. When x2 is 1, para gets double, but the shown total is not doubled.
	/// </summary>
	void TextSet()
	{
		int toplam = (sollamaSayisi*10)+GittigiKm + (int)ToplamYuksekHiz + hedefbasari + (int)terzamanToplam;
		ToplamKazanilanText.text = string.Empty + toplam;
		int x2 = PlayerPrefs.GetInt ("x2");
		if (x2 == 1) {
			int kaydet = (toplam * 2) + PlayerPrefs.GetInt ("para");

			PlayerPrefs.SetInt ("para", kaydet);
			} else {
			int kaydet = PlayerPrefs.GetInt ("para") + toplam;

			PlayerPrefs.SetInt ("para", kaydet);
		}

		// Score grows by 10 per km. MaxHesapla runs after it so this run can trigger a level-up
		// before seviye is shown.
		int scoreKontrol = PlayerPrefs.GetInt ("scorePuan");
		int ToplamScore = scoreKontrol + (GittigiKm * 10);
		PlayerPrefs.SetInt ("scorePuan", ToplamScore);

		MaxHesapla ();
		SeviyeCEK.text = string.Empty + PlayerPrefs.GetInt ("seviye");
		SkorCEK.text = string.Empty + GittigiKm*10;
		ToplamMesafeCek.text = string.Empty+ GittigiKm;
		YakinGecisCEK.text = string.Empty+sollamaSayisi;
		YuksekhizCek.text = string.Empty+(int)ToplamYuksekHiz;
		ToplamMesafeKazanilan.text =string.Empty+ GittigiKm;
		YakingecisKazanilan.text =string.Empty+ sollamaSayisi*10;
		TersyonKazanilan.text =string.Empty+ (int)terzamanToplam;
		YuksekHizKazanilan.text = string.Empty+(int)ToplamYuksekHiz;
	}

	/// <summary>
	/// Unlocks the next Level only when the played level is the highest unlocked one: Level 5 with
	/// oynananLevel 5 becomes 6, while replaying level 3 changes nothing.
	/// </summary>
	void KariyerKazandiysaLevelSet()
	{
		int levelcek = PlayerPrefs.GetInt ("Level");
		int oynananLevel = PlayerPrefs.GetInt ("oynananLevel");
		if (levelcek == oynananLevel) {
			int levelyaz = levelcek + 1;
			PlayerPrefs.SetInt ("Level", levelyaz);
		}
	}

	/// <summary>
	/// The bonus grows by 100 per level from 700 (level 1) to 2000 (level 14), then by 200 up to
	/// 4400 (level 26). Any other level leaves hedefbasari at 0 and the texts unchanged.
	/// </summary>
	void KariyerTextSet()
	{
		KariyerKazandiysaLevelSet ();
		int oynananlvl = PlayerPrefs.GetInt ("oynananLevel");
		if (oynananlvl == 1) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="700";
			hedefbasari = 700;
		}
		if (oynananlvl == 2) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="800";
			hedefbasari = 800;
		}
		if (oynananlvl == 3) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="900";
			hedefbasari = 900;
		}
		if (oynananlvl == 4) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="1000";
			hedefbasari = 1000;
		}
		if (oynananlvl == 5) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="1100";
			hedefbasari = 1100;
		}
		if (oynananlvl == 6) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="1200";
			hedefbasari = 1200;
		}
		if (oynananlvl == 7) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="1300";
			hedefbasari = 1300;
		}
		if (oynananlvl == 8) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="1400";
			hedefbasari = 1400;
		}
		if (oynananlvl == 9) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="1500";
			hedefbasari = 1500;
		}
		if (oynananlvl == 10) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="1600";
			hedefbasari = 1600;
		}
		if (oynananlvl == 11) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="1700";
			hedefbasari = 1700;
		}
		if (oynananlvl == 12) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="1800";
			hedefbasari = 1800;
		}
		if (oynananlvl == 13) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="1900";
			hedefbasari = 1900;
		}
		if (oynananlvl == 14) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="2000";
			hedefbasari = 2000;
		}
		if (oynananlvl == 15) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="2200";
			hedefbasari = 2200;
		}
		if (oynananlvl == 16) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="2400";
			hedefbasari = 2400;
		}
		if (oynananlvl == 17) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="2600";
			hedefbasari = 2600;
		}
		if (oynananlvl == 18) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="2800";
			hedefbasari = 2800;
		}
		if (oynananlvl == 19) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="3000";
			hedefbasari = 3000;
		}
		if (oynananlvl == 20) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="3200";
			hedefbasari = 3200;
		}
		if (oynananlvl == 21) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="3400";
			hedefbasari = 3400;
		}
		if (oynananlvl == 22) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="3600";
			hedefbasari = 3600;
		}
		if (oynananlvl == 23) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="3800";
			hedefbasari = 3800;
		}
		if (oynananlvl == 24) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="4000";
			hedefbasari = 4000;
		}
		if (oynananlvl == 25) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="4200";
			hedefbasari = 4200;
		}
		if (oynananlvl == 26) {
			BasariligorevCEK.text = "1";
			BasariliGorevKazanilan.text ="4400";
			hedefbasari = 4400;
		}
		
	}

	//-------------MENÜ START------------------
	public void pauseButon ()
	{
		Time.timeScale = 0;
		AudioListener.volume = 0;
	}
	public void HomeButon ()

	{
		// Restores time and volume before leaving, since both persist across scene loads, then
		// loads "garage" and sets Menu.oyundan.
		Time.timeScale = 1;
		AudioListener.volume = 1;
		Application.LoadLevel ("garage");
		Menu.oyundan = true;
	}
	public void DevamETButon ()
	{
		AudioListener.volume = 1;
		Time.timeScale = 1;
	}
	/// <summary>
	/// Restarts the current scene with time and sound restored.
	/// </summary>
	public void YenidenOyna()
	{
		AudioListener.volume = 1;
		Time.timeScale = 1;
		Application.LoadLevel(Application.loadedLevel);
	}
}

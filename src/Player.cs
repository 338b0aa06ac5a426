/*
 * Drives the player object in a Unity scene: collisions and triggers cost lives, play a crash
 * sound and optionally vibrate, on-screen buttons shoot and jump, and a texture shows the lives
 * left. State is shared through the static Globals class, which this script both reads and writes
 * (lives, game status, auto shoot and shift flags). Start resets lives and sets the status to
 * Playing. Update runs a once-per-second timer that ends auto shooting and fires while it lasts.
 * Every collision path goes through decrementLifes, which ends the session at zero lives.
 */
using UnityEngine;
using System;

public class Player : MonoBehaviour
{

	public GUIStyle	playerGUIStyle;
	public GUIStyle	playerShootBtnStyle;
	public GUIStyle	playerJumpBtnStyle;


	public float	bulletSpeed	  		= 0.2f;
	/// <summary>
	/// Applied once per jump; only a contact with a "Road"-tagged object re-enables jumping.
	/// </summary>
	private float	JUMP_FORCE	  		= 6000f;

	public float	shootFrequency	    = 0.1f;

	/// <summary>
	/// Captured in Start; after a fast obstacle crash only its y is restored.
	/// </summary>
	private Vector3	    originalPosition;

	public Texture2D		live_0;
	public Texture2D		live_1;
	public Texture2D		live_2;
	public Texture2D		live_3;
	public Texture2D		live_4;

	public GameObject 	SpaceshipBullet;
	public GameObject	spaceshipCamera;

	public AudioSource	crashSound;
	public AudioSource	shootSound;
	public AudioSource	jumpSound;
	public AudioSource	shiftSound;


	private bool 	forceFieldEnable;
	private bool	isTouchingGround;
	/// <summary>
	/// Time.time of the last auto-fired shot; button shots leave it unchanged.
	/// </summary>
	private float	lastShoot;
	//Auto shooter
	private float	trackAutoShootTime;
	/// <summary>
	/// Counts whole seconds, even while autoShoot is off, and resets to 0 when it reaches
	/// Globals.autoShootForMaxSeconds.
	/// </summary>
	private int		autoShooterElapseSeconds;

	private void Start () 
	{
		originalPosition 	= transform.position;
		Globals.sessionLives=Globals.defaultLives;
		Globals.gameStatus=Globals.GameStatus.Playing;


		if (PlayerPrefs.GetString ("com.jalvoria.forceField") == "purchased") {
		}
	}
	#region UPDATE
	private void Update () 
	{
		if (Globals.gameStatus == Globals.GameStatus.FinishLine) {
		}
		// One tick per second of game time; with autoShootForMaxSeconds at 5, the fifth tick turns
		// auto shooting off.
		if (Time.time - trackAutoShootTime >= 1) {
			autoShooterElapseSeconds++; //1 sec [1,2,3,4,5...]
			trackAutoShootTime = Time.time;//1, 2, 3, 4...
			if (Globals.autoShootForMaxSeconds == autoShooterElapseSeconds) {
				Globals.autoShoot = false;
				lastShoot = trackAutoShootTime = autoShooterElapseSeconds = 0;
			}

		}
		// Checked each frame, so a shootFrequency of 0.1 gives at most about ten shots a second.
		if (Globals.autoShoot && (Time.time - lastShoot >= shootFrequency)) {
			lastShoot = Time.time;
			ShootBullet ();
		}
		// If the shift sound is already playing, the flag stays set and the sound plays on a later
		// frame once it stops.
		if (Globals.isShiftDirectionChanging && !shiftSound.isPlaying) {
			shiftSound.Play ();
			Globals.isShiftDirectionChanging = false;
		}
	}
	#endregion

	

	

	private void OnTriggerEnter (Collider other) 
	{
		if(other.gameObject.tag=="Bullet")
			decrementLifes(other.gameObject,false);
	}



	private void addSparkWhenLimitsAreHit()
	{
	}


	private void OnCollisionEnter (Collision collision)
	{

		

		if (collision.gameObject.tag == "Road") {
			isTouchingGround=true;
		}
		if (collision.gameObject.name == "Obstacle") {


		
			// Judged by the obstacle's own rigidbody speed; lives drop straight to 0 here, so the
			// decrementLifes call below finds none left and changes nothing.
			if (collision.collider.GetComponent<Rigidbody> ().velocity.magnitude > Globals.explotionMagnitude) {
				crashSound.Play();	

				if(PlayerPrefs.GetInt("vibrationEnabled")==1)
					Handheld.Vibrate();

				Globals.gameStatus=Globals.GameStatus.Crashing;
				Globals.sessionLives=0;


				transform.position=new Vector3(transform.position.x,originalPosition.y,transform.position.z);


			}
		}
		// Called for every collision; decrementLifes filters by name and tag, so road contacts
		// cost nothing.
		decrementLifes (collision.gameObject,true);

	}
	private void OnCollisionStay(Collision collisionInfo)
	{
		// Pushes the player away from the barrier's side on every physics step of contact; equal x
		// gives no push.
		if (collisionInfo.gameObject.name.Contains ("Barrier")) {
			if (collisionInfo.gameObject.transform.position.x < gameObject.transform.position.x) {

				if(PlayerPrefs.GetInt("vibrationEnabled")==1)
					Handheld.Vibrate();
				crashSound.Play();
				//Push player to right
				GetComponent<Rigidbody>().AddForce(Vector3.right * 500f);
			}else if (collisionInfo.gameObject.transform.position.x > gameObject.transform.position.x) {

				crashSound.Play();
				if(PlayerPrefs.GetInt("vibrationEnabled")==1)
					Handheld.Vibrate();
				//Push player to left
				GetComponent<Rigidbody>().AddForce(Vector3.left * 500f);
			}
		}


		//Jump if the car is climbing a ramp
		if (collisionInfo.gameObject.name == "Ramp") {
			GetComponent<Rigidbody>().AddForce(Vector3.up * 500f);
		}
	}
	/// <summary>
	/// Example: with 3 lives a Mine leaves 2; at 1 life the count reaches 0, status becomes
	/// Crashing and the player is destroyed after 5 seconds; at 0 nothing happens.
	/// </summary>
	private void decrementLifes(GameObject gameObject, bool showMessages)
	{
		//Check if the force field is enable and protect the player
		//from bullets if so
		if (gameObject.tag == "Bullet" && forceFieldEnable) { return; }


		if( gameObject.name=="Obstacle"  ||
			gameObject.tag=="Bullet"     ||
			gameObject.tag=="Mine"       ||
			gameObject.tag=="Defense"    ||
			gameObject.tag=="Fuel"       ||
			gameObject.tag=="Alien"){

			if(Globals.sessionLives>0){
					


				Time.timeScale=1;//regular gameSpeed
				crashSound.Play();
				Debug.Log("Vibration enabled: "+PlayerPrefs.GetInt("vibrationEnabled").ToString());
				if(PlayerPrefs.GetInt("vibrationEnabled") == 1)
					Handheld.Vibrate();
				Globals.sessionLives--;
				// Trigger hits pass false and collisions pass true.
				Globals.showMessagesWindow=showMessages;
				Globals.gameMessage=Globals.getRandomNegativeMessages();

				if(Globals.sessionLives==0){
					Globals.gameStatus=Globals.GameStatus.Crashing;
					Destroy(this.gameObject,5f);
				}
			}



		}
	}

	private void OnGUI () 
	{


		// On a 1920x1080 screen: control_width 576, control_height 270, button_size 135, spacing
		// 1.08.
		float control_width		= Screen.width 		* 0.3f;
		float control_height 	= Screen.height 	* 0.25f;
		float button_size		= control_height 	* 0.5f;
		float spaceBetweenControls=Screen.height 	*0.001f;
		GUI.Label (new Rect(control_width*2,spaceBetweenControls*10,button_size, button_size),new GUIContent("LIVES"), playerGUIStyle);
		//Shoot
		if( GUI.Button(new Rect(Screen.width-button_size*1.5f, Screen.height - control_height, button_size, button_size), string.Empty, playerShootBtnStyle)){

			ShootBullet();
		}
		//Jump
		if( GUI.Button(new Rect(spaceBetweenControls*10, Screen.height - control_height, button_size, button_size), string.Empty, playerJumpBtnStyle)){

			if(isTouchingGround==true){
				isTouchingGround=false;
				gameObject.GetComponent<Rigidbody>().AddForce(Vector3.up * JUMP_FORCE);
			}
		}
	
		//Lives
		switch (Globals.sessionLives) {
		// Only values 0 to 4 draw a lives image; any other count draws none.
		case 4:
			GUI.DrawTexture (new Rect(control_width*2+button_size*1.2f,spaceBetweenControls*10, control_height, control_height*0.18f), live_4);
			break;
		case 3:
			GUI.DrawTexture (new Rect(control_width*2+button_size*1.2f,spaceBetweenControls*10, control_height, control_height*0.18f), live_3);
			break;
		case 2:
			GUI.DrawTexture (new Rect(control_width*2+button_size*1.2f,spaceBetweenControls*10, control_height, control_height*0.18f), live_2);
			break;
		case 1:
			GUI.DrawTexture (new Rect(control_width*2+button_size*1.2f,spaceBetweenControls*10, control_height, control_height*0.18f), live_1);
			break;
		case 0:
			GUI.DrawTexture (new Rect(control_width*2+button_size*1.2f,spaceBetweenControls*10, control_height, control_height*0.18f), live_0);
			break;
		}

		
	

	
	}

	private void ShootBullet ()
	{
		// Shots are blocked only while crashing or after game over; FinishLine still allows them.
		if(Globals.gameStatus==Globals.GameStatus.GameOver || Globals.gameStatus==Globals.GameStatus.Crashing)
			return;

		// Clones the template at its own position and rotation, so placing the template sets the
		// spawn point.
		GameObject shootBullet =(GameObject) Instantiate(SpaceshipBullet,SpaceshipBullet.transform.position,SpaceshipBullet.transform.rotation);
		shootBullet.SetActive(true);
		shootBullet.GetComponent<Rigidbody>().isKinematic=false;
		shootBullet.transform.localScale=new Vector3(0.12f,0.12f,0.12f);
		float speed=bulletSpeed*Globals.accelerometerForwardSpeed;
		// Example: bulletSpeed 0.2 times forward speed 5 gives 1.0, used as is; a forward speed of
		// 0.2 or less falls back to 1000.
		if(speed<=0.2f || Globals.accelerometerForwardSpeed<=0.2f){
			speed=1000f;
		}
		shootBullet.GetComponent<Rigidbody>().AddForce(Vector3.forward*speed);
		Destroy (shootBullet,2.0f);
	}
}

using UnityEngine;

/// <summary>
/// The five race bikes. Only the one saved in "MotorSec" is shown, at the start and after a respawn.
/// </summary>
public class changemotor : MonoBehaviour
{
	public GameObject Moto1;
	public GameObject Moto2;
	public GameObject Moto3;
	public GameObject Moto4;
	public GameObject Moto5;

	void Start()
	{
		kapa ();
	}

	public void kapa()
	{
		int motorSec = PlayerPrefs.GetInt ("MotorSec");
		Moto1.SetActive (motorSec == 1);
		Moto2.SetActive (motorSec == 2);
		Moto3.SetActive (motorSec == 3);
		Moto4.SetActive (motorSec == 4);
		Moto5.SetActive (motorSec == 5);
	}
}

using UnityEngine;

/// <summary>
/// Traffic on the race road, as chosen in the menu under "Trafik": "Tek" one-way, "Cift" two-way,
/// "kapali" no traffic.
/// </summary>
public class CarControl : MonoBehaviour
{
	public static bool traffic;
	public bool CiftYon;

	void Awake()
	{
		string trafik = PlayerPrefs.GetString ("Trafik");
		CiftYon = trafik == "Cift";
		traffic = trafik != "kapali";
	}
}

using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Shows an interstitial ad unless the no-ads purchase is stored ("reklam" = 1).
/// </summary>
public class admobcek : MonoBehaviour
{
	public void reklam()
	{
		if (PlayerPrefs.GetInt ("reklam") != 1) {
			Advertisement.Show ();
		}
	}
}

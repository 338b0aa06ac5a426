using UnityEngine;

/// <summary>
/// Race scene settings chosen in the menu: gecemod is night, stored as "gun" = "Gece".
/// </summary>
public class SceneManager : MonoBehaviour
{
	public static bool gecemod;

	void Awake()
	{
		gecemod = PlayerPrefs.GetString ("gun") == "Gece";
	}
}

// Stand-in for PlayerPrefsX, a community helper script that no package serves: a bool kept through PlayerPrefs as 1 or 0.
using UnityEngine;

public class PlayerPrefsX {

	public static bool GetBool (string name) {
		return PlayerPrefs.GetInt (name) == 1;
	}

	public static void SetBool (string name, bool value) {
		PlayerPrefs.SetInt (name, value ? 1 : 0);
	}
}

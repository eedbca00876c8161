/*
 * Writes the static GameInformation player fields to PlayerPrefs under the same keys that
 * LoadInformation reads, so the next load restores these values.
 */
using UnityEngine;

public class SaveInformation {

	//Save All Value
	public static void saveAllInformation () {
		//For Player
		savePlayerData ();

	}

	//Save Player Information
	public static void savePlayerData () {
		//Save Value
		PlayerPrefs.SetInt ("PLAYER_SCORE", GameInformation.playerScore);
		PlayerPrefs.SetInt ("PLAYER_CLOUD_SCORE", GameInformation.playerCloudScore);
		PlayerPrefs.SetInt ("PLAYER_CLOUD_IS_CONNECTED", GameInformation.playerCloudIsConnected);
		PlayerPrefsX.SetBool ("IS_PLAYER_REMOVE_ADS", GameInformation.isPlayerRemoveAds);

	}

}

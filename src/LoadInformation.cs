using UnityEngine;

public class LoadInformation {

	//Load all important value/variable
	public static void loadAllInformation () {
		//For Player
		loadPlayerInfo ();

	}

	//Load Player Information
	public static void loadPlayerInfo () {
		//Load Value
		GameInformation.playerScore = PlayerPrefs.GetInt ("PLAYER_SCORE");
		// GetInt returns 0 for missing keys, so a fresh install starts with score 0 and both cloud
		// flags at 0.
		GameInformation.playerCloudScore = PlayerPrefs.GetInt ("PLAYER_CLOUD_SCORE");
		GameInformation.playerCloudIsConnected = PlayerPrefs.GetInt ("PLAYER_CLOUD_IS_CONNECTED");
		GameInformation.isPlayerRemoveAds = PlayerPrefsX.GetBool ("IS_PLAYER_REMOVE_ADS"); 

	}

}

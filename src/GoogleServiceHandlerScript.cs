using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.SocialPlatforms;

/// <summary>
/// Lives across scenes and keeps the login, achievement and leaderboard buttons in step with the
/// sign-in state.
/// </summary>
public class GoogleServiceHandlerScript : MonoBehaviour {

	private Button btnLogin, btnAchievement, btnLeaderboard;

	public bool loginStatus = false;

	void Awake () {

		Debug.Log ("START Activate PlayGamesPlatform");

		DontDestroyOnLoad (gameObject);

		//Google Play Games Services
		PlayGamesClientConfiguration activateConfig = new PlayGamesClientConfiguration.Builder().Build();
		// The configuration must be set before Activate, which makes Social.Active the Play Games
		// platform that the casts below rely on.
		PlayGamesPlatform.InitializeInstance(activateConfig);
		PlayGamesPlatform.DebugLogEnabled = true;
		PlayGamesPlatform.Activate();

	}

	// Use this for initialization
	void Start () {

		// These paths must match the scene hierarchy exactly, because Find returns null otherwise
		// and GetComponent then throws. Start runs once, so they are looked up only in the first
		// scene.
		btnLogin = GameObject.Find("Canvas/GPSButton/GPSLogin").GetComponent<Button>();
		btnAchievement = GameObject.Find("Canvas/GPSButton/GPSAchievement").GetComponent<Button>();
		btnLeaderboard = GameObject.Find("Canvas/GPSButton/GPSLeaderboard").GetComponent<Button>();

		//Cek apakah ada koneksi internet?
		if (Application.internetReachability.ToString() != "NotReachable") {
			//Ada koneksi internet

			//Cek status login google play game
			if(GameInformation.playerCloudIsConnected == 1) {
				//Kalau true bakal langsung login
				playerLogin();
			}

			else {
				//Kalau false bakal langsung cek status login
				checkPlayerLoginStatus();
			}
		} 

		else {
			// With no network, no sign-in is tried and the buttons just follow the current state.
			// With a network, sign-in is automatic only after an earlier one succeeded.
			checkPlayerLoginStatus();
		}

	}
	
	/// <summary>
	/// Enables either the login button or the achievement and leaderboard buttons. When signed in,
	/// it also copies the cloud best score to local storage.
	/// </summary>
	public void checkPlayerLoginStatus () {

		//===================================================
		//Check player status is already logged in/not yet
		//===================================================
		if (Social.localUser.authenticated) {
			Debug.Log ("Already Logged In");
			btnLogin.interactable = false;
			btnAchievement.interactable = true;
			btnLeaderboard.interactable = true;
			loginStatus = true;

			//Menyimpan cloud ke local
			loadAllLeaderboardScore();
		} 

		else {
			Debug.Log ("Not Logged in yet");
			btnLogin.interactable = true;
			btnAchievement.interactable = false;
			btnLeaderboard.interactable = false;
			loginStatus = false;
		}

	}

	/// <summary>
	/// Does nothing offline. Both outcomes end in checkPlayerLoginStatus, so the buttons reflect
	/// the result.
	/// </summary>
	public void playerLogin () {

		if (Application.internetReachability.ToString () != "NotReachable") {
		
			Debug.Log ("START Login");
			Social.localUser.Authenticate ((bool success) => {
				//What to do after finish authendicate
				if (success) {
					Debug.Log ("You've successfully logged in");
					// Saved right away so that later launches sign in without a tap.
					GameInformation.playerCloudIsConnected = 1; //Kalau berhasil login bakal set 1
					SaveInformation.savePlayerData();
					checkPlayerLoginStatus ();
				}

				else {
					Debug.Log ("Login failed for some reason");
					checkPlayerLoginStatus ();
				}
			});
		}

	}

	/// <summary>
	/// Sign-out leaves playerCloudIsConnected at 1, so the next launch with a network signs in
	/// again.
	/// </summary>
	public void playerLogout () {

		Debug.Log ("START Logout");
		((PlayGamesPlatform) Social.Active).SignOut();
		checkPlayerLoginStatus();

	}

	public void unlockAchievementNormal (string achievementNormalID) {

		Debug.Log ("START Unlock Achievement");

		//Check player already logged in/not yet
		if(Social.localUser.authenticated) {
			
			// Progress 100 marks a standard achievement as unlocked.
			Social.ReportProgress(achievementNormalID, 100.0f, (bool success) => {
				//What to do after finish
				Debug.Log ("The normal achievement unlocked successfully");
			});
		}

	}

	/// <summary>
	/// Adds exactly one step per call.
	/// </summary>
	public void unlocAchievementIncremental (string achievementIncrementalID) {

		Debug.Log ("START Incremental Achievement");

		//Check player already logged in/not yet
		if(Social.localUser.authenticated) {
			
			((PlayGamesPlatform) Social.Active).IncrementAchievement (achievementIncrementalID, 1, (bool success) => {
				//What to do after finish
				Debug.Log ("The incremental achievement unlocked successfully");
			});
		}

	}

	public void showAchievement () {

		//Check player already logged in/not yet
		if (Social.localUser.authenticated) {
			
			Debug.Log ("START Show Achievements");
			Social.ShowAchievementsUI ();
		} 

		else {
			//Player is not logged in, do login
			playerLogin();
		}

	}

	/// <summary>
	/// When the player is not signed in, the score is dropped rather than queued.
	/// </summary>
	public void addPointToLeaderboard (string leaderboardID, int pointValue) {
		//Add the given points to leaderboard
		Debug.Log ("START Post n Point to Leaderboard");

		//Check player already logged in/not yet
		if(Social.localUser.authenticated) {
			
			Social.ReportScore (pointValue, leaderboardID, (bool success) => {
				// handle success or failure
				if(success) {
					Debug.Log ("Success Adding Point to Leaderboard");
				}

				else {
					Debug.Log ("Failed Adding Point to Leaderboard");
				}
			});
		}

	}

	public void showAllLeaderboard () {

		//Check player already logged in/not yet
		if(Social.localUser.authenticated) {
			Debug.Log ("START Show Leaderboard");
			Social.ShowLeaderboardUI();
		}

		else {
			playerLogin();
		}

	}

	public void showSpecificLeaderboard (string leaderboardID) {
		//Check player already logged in/not yet
		if(Social.localUser.authenticated) {
			Debug.Log ("START Show Specific Leaderboard");
			((PlayGamesPlatform) Social.Active).ShowLeaderboardUI(leaderboardID);
		} 

		else {
			playerLogin();
		}

	}

	/// <summary>
	/// Runs only while playerCloudScore is 0, so the cloud best reaches playerScore at most once
	/// per saved profile. It reads the player's own all-time entry as a single player-centred row.
	/// </summary>
	public void loadAllLeaderboardScore () {

		//Check player already logged in/not yet
		if(Social.localUser.authenticated) {

			//Call Google API
			if(GameInformation.playerCloudScore == 0) { //Hanya dilakukan jika playerCloudScore masih 0
				PlayGamesPlatform.Instance.LoadScores (
					GPSID.leaderboard_hall_of_jump_doggy, LeaderboardStart.PlayerCentered, 1, LeaderboardCollection.Social, LeaderboardTimeSpan.AllTime, (LeaderboardScoreData data) => {  
						//Save to Local, if the score is not empty
						if(data.PlayerScore.formattedValue != null) {
							GameInformation.playerScore = (int) data.PlayerScore.value;
							GameInformation.playerCloudScore = 1;
							SaveInformation.savePlayerData();
						} 
					});
			}

		} 

	}

	public void openRateUsURL (string urlRate) {
		Application.OpenURL (urlRate);
	}

}

/*
 * Tests the Play Games handler by tapping its methods with string arguments and checking the
 * signed-in buttons, log text, GameInformation fields and PlayerPrefs keys. Sign-in at start needs
 * both a saved connected flag and a network. Achievements and scores sent while signed out are
 * dropped, and showing them while signed out starts a login instead.
 */
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class PlayGamesTests : AppTest {

	/// <summary>
	/// The handler and method names in these commands are used exactly as the handler spells them.
	/// </summary>
	const string login = "GoogleServiceHandlerScript playerLogin", logout = "GoogleServiceHandlerScript playerLogout";

	[Fact]
	public void startSignsInOnlyAfterAnEarlierSignInAndWithANetwork () {
		Assert.Equal (signedOut, buttons ());
		// Saving the connected flag as 1 makes the next start sign in on its own.
		GameInformation.playerCloudIsConnected = 1;
		SaveInformation.savePlayerData ();
		relaunch ();
		Assert.Equal (signedIn, buttons ());

		// Without a network, the saved flag alone does not sign the player in.
		Application.internetReachability = NetworkReachability.NotReachable;
		relaunch ();
		Assert.Equal (signedOut, buttons ());
	}

	[Fact]
	public void loginTapSavesASuccessfulSignIn () {
		Application.internetReachability = NetworkReachability.NotReachable;
		// With no network, the login tap does not even start.
		Assert.DoesNotContain ("START Login", tap (login));

		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		((PlayGamesLocalUser) Social.localUser).SignInRefused = true;
		Assert.Contains ("Login failed", tap (login));
		Assert.Equal (signedOut, buttons ());
		Assert.Equal (0, GameInformation.playerCloudIsConnected);

		((PlayGamesLocalUser) Social.localUser).SignInRefused = false;
		tap (login);
		Assert.Equal (signedIn, buttons ());
		// A successful login writes the flag to PlayerPrefs, not just to memory.
		Assert.Equal (1, PlayerPrefs.GetInt ("PLAYER_CLOUD_IS_CONNECTED"));
	}

	[Fact]
	public void logoutSwitchesTheButtonsBack () {
		tap (login);
		tap (logout);
		Assert.Equal (signedOut, buttons ());
		// Logging out changes only the buttons; the saved connected flag stays 1.
		Assert.Equal (1, GameInformation.playerCloudIsConnected);
	}

	[Fact]
	public void achievementsAreReportedOnlyWhenSignedIn () {
		// This unlock happens while signed out and is lost. The login started by showAchievement
		// succeeds, so the later unlocks are recorded.
		tap ("GoogleServiceHandlerScript unlockAchievementNormal " + GPSID.achievement_thank_you_for_playing);
		Assert.Contains ("START Login", tap ("GoogleServiceHandlerScript showAchievement"));

		tap ("GoogleServiceHandlerScript unlockAchievementNormal " + GPSID.achievement_first_jump_to_the_sky);
		tap ("GoogleServiceHandlerScript unlocAchievementIncremental " + GPSID.achievement_fly_doggy_fly);
		// Two incremental reports add up to 2 steps.
		tap ("GoogleServiceHandlerScript unlocAchievementIncremental " + GPSID.achievement_fly_doggy_fly);
		string shown = tap ("GoogleServiceHandlerScript showAchievement");
		Assert.Contains (GPSID.achievement_first_jump_to_the_sky + ": 100%", shown);
		Assert.Contains (GPSID.achievement_fly_doggy_fly + ": 2 steps", shown);
		Assert.DoesNotContain (GPSID.achievement_thank_you_for_playing, shown);
	}

	[Fact]
	public void pointsArePostedOnlyWhenSignedIn () {
		// A score of 500 posted while signed out never reaches the board; only the later 300
		// appears.
		tap ("GoogleServiceHandlerScript addPointToLeaderboard board 500");
		Assert.Contains ("START Login", tap ("GoogleServiceHandlerScript showAllLeaderboard"));

		tap ("GoogleServiceHandlerScript addPointToLeaderboard board 300");
		Assert.Contains ("board: your score 300", tap ("GoogleServiceHandlerScript showAllLeaderboard"));
		Assert.Contains ("board: your score 300", tap ("GoogleServiceHandlerScript showSpecificLeaderboard board"));

		tap (logout);
		// After logout, viewing a board asks for login again.
		Assert.Contains ("START Login", tap ("GoogleServiceHandlerScript showSpecificLeaderboard board"));
	}

	[Fact]
	public void cloudBestScoreIsCopiedOnce () {
		// The first login finds no cloud best score, so the local 40 stays and the cloud flag
		// stays 0.
		GameInformation.playerScore = 40;
		tap (login);
		Assert.Equal (40, GameInformation.playerScore);
		Assert.Equal (0, GameInformation.playerCloudScore);

		// After 7000 is posted, the next login copies it into PLAYER_SCORE and sets
		// PLAYER_CLOUD_SCORE to 1.
		tap ("GoogleServiceHandlerScript addPointToLeaderboard " + GPSID.leaderboard_hall_of_jump_doggy + " 7000");
		tap (logout);
		tap (login);
		Assert.Equal (7000, PlayerPrefs.GetInt ("PLAYER_SCORE"));
		Assert.Equal (1, PlayerPrefs.GetInt ("PLAYER_CLOUD_SCORE"));

		// With the cloud flag already 1, the higher 9000 is not copied and the score stays 7000.
		tap ("GoogleServiceHandlerScript addPointToLeaderboard " + GPSID.leaderboard_hall_of_jump_doggy + " 9000");
		tap (logout);
		tap (login);
		Assert.Equal (7000, GameInformation.playerScore);
	}

	[Fact]
	public void rateUsOpensItsURL () {
		Assert.Contains ("URL opened: market://details", tap ("GoogleServiceHandlerScript openRateUsURL market://details"));
	}
}

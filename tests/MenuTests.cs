/*
 * Drives the main menu, sound, screen flash and sharing handlers through tap, whose returned text
 * holds the log lines a step produced. Each test then checks the resulting scene objects, loaded
 * level, log lines or saved files.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : AppTest {

	[Fact]
	public void menuButtonsShowTheShopAndLoadScenes () {
		Assert.Null (GameObject.Find ("Canvas/Canvas Shop"));
		tap ("MainMenuHandler buttonShopOpen");
		Assert.NotNull (GameObject.Find ("Canvas/Canvas Shop"));
		tap ("MainMenuHandler buttonShopClose");
		Assert.Null (GameObject.Find ("Canvas/Canvas Shop"));

		// Each menu button must play the click sound and then load its own scene.
		foreach ((string button, string scene) in new[] { ("buttonStart", "Game"), ("buttonHowToPlay", "How To Play"), ("buttonAbout", "About") }) {
			// The previous pass left another scene loaded, so the menu is loaded again before each
			// button.
			Scene.loadMainMenu ();
			Assert.Contains ("Sound plays: click", tap ("MainMenuHandler " + button));
			Assert.Equal (scene, Application.loadedLevelName);
		}

		Scene.loadMainMenu ();
		// Escape on the main menu quits the application.
		Assert.Contains ("Application quit", tap ("key Escape"));
	}

	[Fact]
	public void aNewSoundStopsThePlayingOne () {
		// The trailing newline shows the click is the first line of the log.
		Assert.StartsWith ("Sound plays: click\n", tap ("SFXHandler playSoundClick"));
		// Starting the ting first stops the click that is still playing. Trim drops the final
		// newline so the two lines can be compared exactly.
		Assert.Equal ("Sound stops: click\nSound plays: ting", tap ("SFXHandler playSoundTing").Trim ());
	}

	[Fact]
	public void flashFadesByTheFrameTimeAndStopsAtZero () {
		CanvasGroup canvasGroup = GameObject.Find ("ScreenFlash").GetComponent<CanvasGroup> ();
		tap ("ScreenFlash doFlash");
		// One tap runs one frame, so alpha falls from 1 by exactly one deltaTime; the values are
		// compared to five decimal places.
		Assert.Equal (1f - Time.deltaTime, canvasGroup.alpha, 5);
		for (int i = 0; i < 60; i++) {
			tap ("");
		}
		// After sixty more frames the fade ends at zero rather than going below it.
		Assert.Equal (0f, canvasGroup.alpha);
		// Once alpha reaches zero the fade stops, so a value set by hand survives the next frame.
		canvasGroup.alpha = 0.5f;
		tap ("");
		Assert.Equal (0.5f, canvasGroup.alpha);
	}

	[Fact]
	public void shareMenuTogglesAndSharesTheStoreLink () {
		Assert.Null (GameObject.Find ("Canvas/Sharing Button/Share Menu"));
		// The same call opens the share menu and then closes it again.
		tap ("ShareAppHandler showShareButton");
		Assert.NotNull (GameObject.Find ("Canvas/Sharing Button/Share Menu"));
		tap ("ShareAppHandler showShareButton");
		Assert.Null (GameObject.Find ("Canvas/Sharing Button/Share Menu"));

		// Each share target gets the store link in its own URL, and the test compares only the
		// prefix up to the app id.
		const string link = "https://play.google.com/store/apps/details?id=";
		Assert.Contains ("URL opened: https://www.facebook.com/sharer/sharer.php?u=" + link, tap ("ShareAppHandler shareFacebook"));
		Assert.Contains ("URL opened: http://twitter.com/home?status=Check out this game! - " + link, tap ("ShareAppHandler shareTwitter"));
		Assert.Contains ("URL opened: https://plus.google.com/share?url=" + link, tap ("ShareAppHandler shareGPlus"));
	}

	[Fact]
	public void screenshotIsSavedAndSharedOncePerCapture () {
		GameObject handler = GameObject.Find ("ShareImageHandler");
		handler.GetComponent<GUITexture> ().enabled = false;

		// A second tap while the first capture waits for the end of the frame
		handler.GetComponent<ShareImageHandler> ().screenshotAndShare ();
		string shared = tap ("ShareImageHandler screenshotAndShare");

		// Two requests leave a single file, and its first four bytes match the PNG signature.
		string png = Assert.Single (Directory.GetFiles (Application.persistentDataPath, "*.png"));
		Assert.Equal (new byte[] { 0x89, (byte) 'P', (byte) 'N', (byte) 'G' }, File.ReadAllBytes (png).Take (4));
		// Exactly one share intent is started, pointing at the saved file with the image/png type.
		string intent = Assert.Single (shared.Split ('\n'), line => line.StartsWith ("startActivity"));
		Assert.Equal ("startActivity: android.content.Intent().setAction(ACTION_SEND).putExtra(EXTRA_STREAM, android.net.Uri(file://" + png + ")).setType(image/png)", intent);
		Assert.True (handler.GetComponent<GUITexture> ().enabled);
	}
}

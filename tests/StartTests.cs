/*
 * Checks what lasts between runs and scenes. Player values written by savePlayerData return after
 * relaunch. Objects kept across loads are still present after loading Game, while the menu Canvas
 * is gone.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class StartTests : AppTest {

	[Fact]
	public void savedPlayerValuesAreLoadedAtTheNextStart () {
		GameInformation.playerScore = 1200;
		GameInformation.playerCloudScore = 1;
		GameInformation.playerCloudIsConnected = 1;
		GameInformation.isPlayerRemoveAds = true;
		SaveInformation.savePlayerData ();
		relaunch ();
		Assert.Equal (1200, GameInformation.playerScore);
		Assert.Equal (1, GameInformation.playerCloudScore);
		Assert.Equal (1, GameInformation.playerCloudIsConnected);
		Assert.True (GameInformation.isPlayerRemoveAds);
	}

	[Fact]
	public void keptObjectsOutliveASceneLoad () {
		SceneManager.LoadScene ("Game");
		foreach (string kept in new[] { "GameInformation", "SFX Master", "GoogleServiceHandlerScript", "doNotDestroy", "MyUnitySingleton" }) {
			Assert.NotNull (GameObject.Find (kept));
		}
		// The menu Canvas is not kept, so it disappears with its scene.
		Assert.Null (GameObject.Find ("Canvas"));

		// A copy that a reloaded scene brings destroys its own object
		GameObject copy = new GameObject ("MyUnitySingleton copy");
		copy.AddComponent<MyUnitySingleton> ();
		// The copy's object is removed from the engine, while the first singleton can still be
		// found by name.
		Assert.DoesNotContain (copy, Engine.objects);
		Assert.NotNull (GameObject.Find ("MyUnitySingleton"));
	}
}

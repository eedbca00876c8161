/*
 * Builds the Main Menu scene object by object after LoadScene has dropped every object not kept on
 * load. AddComponent runs Awake at once, so the order of these calls is the order of Awake, while
 * Start waits for the Engine.frame at the end. Parents are set through transforms, which
 * GameObject.Find paths and activeInHierarchy follow.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// The Main Menu scene's objects, as its scene file holds them
public static class Scene {

	public static void loadMainMenu () {
		// This comes first so the previous menu's objects are gone before new ones are added;
		// objects marked DontDestroyOnLoad stay and sit beside the new copies.
		SceneManager.LoadScene ("Main Menu");

		// GameInformation comes first, so the saved values are loaded before the others start
		add ("GameInformation").AddComponent<GameInformation> ();

		Transform canvas = add ("Canvas").transform;
		Transform gpsButton = add ("GPSButton", canvas).transform;
		add ("GPSLogin", gpsButton).AddComponent<Button> ();
		add ("GPSAchievement", gpsButton).AddComponent<Button> ();
		add ("GPSLeaderboard", gpsButton).AddComponent<Button> ();
		add ("Canvas Shop", canvas);
		add ("Share Menu", add ("Sharing Button", canvas).transform);

		SFXHandler sfx = add ("SFX Master").AddComponent<SFXHandler> ();
		sfx.soundClick = new AudioClip { name = "click" };
		sfx.soundTing = new AudioClip { name = "ting" };

		add ("AdmobHandler").AddComponent<AdmobAdHandlerScript> ();
		add ("GoogleServiceHandlerScript").AddComponent<GoogleServiceHandlerScript> ();
		add ("IAPManager").AddComponent<IAPManager> ();
		add ("MainMenuHandler").AddComponent<MainMenuHandler> ();
		add ("ShareAppHandler").AddComponent<ShareAppHandler> ();

		GameObject shareImage = add ("ShareImageHandler");
		shareImage.AddComponent<GUITexture> ();
		shareImage.AddComponent<ShareImageHandler> ();

		GameObject flash = add ("ScreenFlash");
		flash.AddComponent<ScreenFlash> ().myCG = flash.AddComponent<CanvasGroup> ();

		add ("MyUnitySingleton").AddComponent<MyUnitySingleton> ();
		add ("doNotDestroy").AddComponent<doNotDestroy> ();

		Engine.frame ();
	}

	static GameObject add (string name, Transform parent = null) {
		GameObject o = new GameObject (name);
		o.transform.SetParent (parent);
		return o;
	}
}

/*
 * Runs the main menu. The scene buttons play the shared click sound, then load their scene by
 * name. The shop panel is shown and hidden in place without a sound, and the back key quits.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MainMenuHandler : MonoBehaviour {

	private SFXHandler sfxHandler;

	private GameObject shopWindow;

	// Use this for initialization
	void Start () {

		//Getting Audio Controller
		sfxHandler = GameObject.Find("SFX Master").GetComponent<SFXHandler>();

		//Get object
		shopWindow = GameObject.Find("Canvas/Canvas Shop");
		// GameObject.Find only returns active objects, so the shop panel must be active in the
		// scene when Start runs; it is then hidden here.
		shopWindow.SetActive(false);

	}

	void Update() {

		//Kalau memencet tombol Back Android
		if(Input.GetKeyDown(KeyCode.Escape)) {
			//Keluar dari game
			Application.Quit();
		}

	}

	public void buttonStart () {
		sfxHandler.playSoundClick();
		SceneManager.LoadScene("Game");
	}

	public void buttonHowToPlay() {
		sfxHandler.playSoundClick();
		SceneManager.LoadScene("How To Play");
	}

	public void buttonAbout () {
		sfxHandler.playSoundClick();
		SceneManager.LoadScene("About");
	}

	public void buttonShopOpen () {
		shopWindow.SetActive(true);
	}

	public void buttonShopClose () {
		shopWindow.SetActive(false);
	}
	
}

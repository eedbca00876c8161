/*
 * Toggles a share menu on the main menu and opens share URLs that embed the app's store link.
 */
using UnityEngine;

public class ShareAppHandler : MonoBehaviour {

	private bool isShareShown;

	private GameObject shareMenu;

	//Share function link
	private string appStoreLink = "https://play.google.com/store/apps/details?id=com.Telsario.JumpDoggyJump";
	private string shareText = "Check out this game! - ";

	// Use this for initialization
	void Start () {

		// Only the main menu scene looks up the share menu; in any other scene shareMenu is left
		// null.
		if(Application.loadedLevelName == "Main Menu") {
			//Get Game Object
			shareMenu = GameObject.Find("Canvas/Sharing Button/Share Menu");
			shareMenu.SetActive(false);
		}

	}

	public void showShareButton () {
		// Each call flips visibility; isShareShown starts false, which matches the menu being
		// hidden in Start.
		if(isShareShown) {
			shareMenu.SetActive(false);
			isShareShown = false;
		} 

		else {
			shareMenu.SetActive(true);
			isShareShown = true;
		}
	}

	//Share To Facebook
	public void shareFacebook () {
		// Each share method appends the store link to the service's share URL and passes it to
		// Application.OpenURL.
		string urlShare = "https://www.facebook.com/sharer/sharer.php?u=" + appStoreLink;
		Application.OpenURL(urlShare);
	}

	public void shareTwitter () {
		string urlShare = "http://twitter.com/home?status=" + shareText + appStoreLink;
		Application.OpenURL(urlShare);
	}

	public void shareGPlus() {
		string urlShare = "https://plus.google.com/share?url=" + appStoreLink;
		Application.OpenURL(urlShare);
	}

}

using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Shows or removes the banner as the remove-ads purchase says, and saves which.
/// </summary>
public class AdmobAdHandlerScript : MonoBehaviour {

	//Banner ad unit ID, as configured in AdMob
	private const string bannerID = "YOUR_BANNER_AD_UNIT_ID";

	private BannerView bannerView;

	public void enableAds () {
		GameInformation.isPlayerRemoveAds = false;
		SaveInformation.savePlayerData ();

		//Only one banner at a time
		if (bannerView == null) {
			bannerView = new BannerView (bannerID, AdSize.Banner, AdPosition.Bottom);
			bannerView.LoadAd (new AdRequest.Builder ().Build ());
		}
	}

	public void disableAds () {
		GameInformation.isPlayerRemoveAds = true;
		SaveInformation.savePlayerData ();

		if (bannerView != null) {
			bannerView.Destroy ();
			bannerView = null;
		}
	}

}

/*
 * Drives the banner through input lines. At launch, ads follow what the store says the account
 * owns, and buying remove-ads turns them off only once paid. Enabling or disabling keeps at most
 * one banner and saves the flag as 1 or 0.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class AdsTests : AppTest {

	const string shows = "Banner ad YOUR_BANNER_AD_UNIT_ID shows", removed = "Banner ad YOUR_BANNER_AD_UNIT_ID removed";

	[Fact]
	public void adsFollowOwnershipOnceTheStoreAnswers () {
		// The store answers on the frame after Start
		Assert.Contains (shows, tap (""));
		Assert.False (GameInformation.isPlayerRemoveAds);

		// Once a session: the menu loaded again does not check again
		Scene.loadMainMenu ();
		Assert.DoesNotContain ("It is", tap (""));

		// Ownership is set on the store's side, which outlives relaunch, so the next launch's
		// check finds the receipt.
		Store.owned.Add (IAPManager.product_remove_ads);
		relaunch ();
		string launched = tap ("");
		Assert.Contains ("It is True", launched);
		Assert.DoesNotContain (shows, launched);
		Assert.True (GameInformation.isPlayerRemoveAds);
	}

	[Fact]
	public void buyingRemoveAdsSwitchesThemOffOnlyWhenPaid () {
		Assert.Contains ("BuyProductID FAIL. Not initialized.", tap ("IAPManager buyRemoveAds"));

		// The first tap's frame was the one after Start, in which the store answered, so this tap
		// reaches the store; with Store.pays unset, the store declines.
		Assert.Contains ("OnPurchaseFailed", tap ("IAPManager buyRemoveAds"));
		Assert.False (GameInformation.isPlayerRemoveAds);

		Store.pays = true;
		Assert.Contains (removed, tap ("IAPManager buyRemoveAds"));
		Assert.True (GameInformation.isPlayerRemoveAds);

		IAPManager.product_remove_ads = "unknown";
		Assert.Contains ("BuyProductID: FAIL.", tap ("IAPManager buyRemoveAds"));
	}

	[Fact]
	public void oneBannerShowsWhileAdsAreOn () {
		tap ("");
		Assert.DoesNotContain (shows, tap ("AdmobAdHandlerScript enableAds"));
		Assert.Contains (removed, tap ("AdmobAdHandlerScript disableAds"));
		Assert.Equal (1, PlayerPrefs.GetInt ("IS_PLAYER_REMOVE_ADS"));
		Assert.Contains (shows, tap ("AdmobAdHandlerScript enableAds"));
		Assert.Equal (0, PlayerPrefs.GetInt ("IS_PLAYER_REMOVE_ADS"));
	}
}

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Interface for methods a Google mobile ads interstitial client must
    // implement in order to support Unity.
    interface IGoogleMobileAdsInterstitialClient
    {
        // Creates an interstitial ad using the ad unit ID.
        void CreateInterstitialAd(string adUnitId);

        // Load interstitial ad using an AdRequest.
        void LoadAd(AdRequest request);

        // Returns `true` if interstitial ad has loaded.
        bool IsLoaded();

        // Show interstitial ad.
        void ShowInterstitial();

        // Destroy interstitial ad.
        void DestroyInterstitial();
    }
}

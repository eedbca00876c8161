using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    // Interface for methods a Google mobile ads banner client must implement
    // in order to support Unity.
    interface IGoogleMobileAdsBannerClient
    {
        // Creates a banner from the banner ID, ad size, and position.
        void CreateBannerView(string adUnitId,
                              AdSize adSize,
                              AdPosition position);

        // Load an AdRequest into the banner.
        void LoadAd(AdRequest request);

        // Show the banner.
        void ShowBannerView();

        // Hide the banner.
        void HideBannerView();

        // Cleans up the banner ad.
        void DestroyBannerView();
    }
}

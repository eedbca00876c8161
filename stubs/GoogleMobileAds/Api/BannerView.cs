// Stand-in for Google Mobile Ads (AdMob): there is no ad server, so a banner prints what the player would see.
namespace GoogleMobileAds.Api
{
    using System;

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class BannerView
    {
        private readonly string adUnitId;
        private readonly AdPosition position;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.position = position;
        }

        // A loaded banner shows at once
        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("Banner ad " + adUnitId + " shows at the " + position);
        }

        public void Destroy()
        {
            Console.WriteLine("Banner ad " + adUnitId + " removed");
        }
    }
}

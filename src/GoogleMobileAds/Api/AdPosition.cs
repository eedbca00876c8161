namespace GoogleMobileAds.Api
{
    // Position of a banner on the screen.
    public enum AdPosition
    {
        /// <summary>
        /// The values are explicit, so reordering the members does not change them.
        /// </summary>
        Top = 0,
        Bottom = 1,
    }
}

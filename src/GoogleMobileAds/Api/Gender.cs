namespace GoogleMobileAds.Api
{
    // Gender options for a user.
    public enum Gender
    {
        /// <summary>
        /// Unknown is 0, the default value of an uninitialised Gender.
        /// </summary>
        Unknown,
        Male,
        Female,
    }
}

namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Leaderboard time span.
    /// </summary>
    public enum LeaderboardTimeSpan
    {
        /// <summary>
        /// The daily leaderboard.
        /// </summary>
        Daily = 1,

        /// <summary>
        /// The weekly leaderboard.
        /// </summary>
        Weekly = 2,

        /// <summary>
        /// The leaderboard since December 2012.
        /// </summary>
        AllTime = 3,
    }
}

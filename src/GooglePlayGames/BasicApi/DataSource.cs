namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Indicates where the data should be fetch from
    /// </summary>
    public enum DataSource
    {
        /// <summary>
        /// Means read from cache if expired or not present read from network.
        /// </summary>
        ReadCacheOrNetwork = 0,

        /// <summary>
        /// Means read only from network and ignore cache
        /// </summary>
        ReadNetworkOnly = 1,
    }
}

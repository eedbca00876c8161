using GooglePlayGames.BasicApi;

namespace GooglePlayGames.BasicApi.Events
{
    /// <summary>
    /// Events visibility.
    /// </summary>
    public enum EventVisibility
    {
        /// <summary>
        /// The event is not visible in the gui
        /// </summary>
        Hidden = 1,

        /// <summary>
        /// The event is visible in the gui
        /// </summary>
        Revealed = 2,
    }
}

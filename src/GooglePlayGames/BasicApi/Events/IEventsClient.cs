using System.Collections.Generic;
using GooglePlayGames.BasicApi;


namespace GooglePlayGames.BasicApi.Events
{
    /// <summary>
    /// The client interface definining how to interact with the events API
    /// </summary>
    public interface IEventsClient
    {
        /// <summary>
        /// Fetches the events for the current player.
        ///
        /// This will automatically fetch all HIDDEN and REVEALED events.
        /// </summary>
        /// <param name="source">Specifies where to fetch from. If
        /// ReadCacheOrNetwork is specified, then this call will fail if the
        /// event client does not have valid cached data. If ReadNetworkOnly
        /// is specified, then this call will require network access. </param>
        /// <param name="callback">Callback.</param>
        void FetchAllEvents(DataSource source, System.Action<ResponseStatus,
            List<IEvent>> callback);

        /// <summary>
        /// Fetches the supplied event ID.
        /// </summary>
        /// <param name="source">Specifies where to fetch from. If
        /// ReadCacheOrNetwork is specified, then this call will fail if the
        /// event client does not have valid cached data. If ReadNetworkOnly
        /// is specified, then this call will require network access. </param>
        /// <param name="eventId">Event identifier.</param>
        /// <param name="callback">Callback.</param>
        void FetchEvent(DataSource source, string eventId,
            System.Action<ResponseStatus, IEvent> callback);

        /// <summary>
        /// Increments the event by the specified steps.
        /// </summary>
        /// <param name="eventId">Event identifier.</param>
        /// <param name="stepsToIncrement">Steps to increment.</param>
        void IncrementEvent (string eventId, uint stepsToIncrement);
    }
}

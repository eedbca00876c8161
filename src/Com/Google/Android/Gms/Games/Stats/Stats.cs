using UnityEngine;

namespace Com.Google.Android.Gms.Games.Stats {
	/// <summary>
	/// INTERNAL ONLY.
	/// </summary>
	public interface Stats_LoadPlayerStatsResult : Com.Google.Android.Gms.Common.Api.Result {

		/// <summary>
		/// Gets the player stats.
		/// </summary>
		/// <returns>
		/// The player stats.
		/// </returns>
		PlayerStats getPlayerStats();
	}

	/// <summary>
	/// Entry point for player stat data.
	/// </summary>
	public interface Stats {

		/// <summary>
		/// Asynchronous call to load visibility data for the currently signed in
		/// player.
		/// </summary>
		/// <returns>
		/// A PendingResult for the operation.
		/// </returns>
		/// <param name='googleApiClient'>
		/// The client to use.
		/// </param>
		/// <param name='forceReload'>
		/// If set to <c>true</c> then force reload.
		/// </param>
		Com.Google.Android.Gms.Common.Api.PendingResult<Stats_LoadPlayerStatsResultObject> loadPlayerStats(Com.Google.Android.Gms.Common.Api.GoogleApiClient googleApiClient, bool forceReload);
	}
}

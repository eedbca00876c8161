// Stand-in for Google Play services' Java API types that only the plug-in's fragments in src/ name;
// nothing calls them.
namespace Com.Google.Android.Gms.Common.Api {
	public class Status {
	}

	public class PendingResult<R> {
	}

	public class GoogleApiClient {
	}
}

namespace Com.Google.Android.Gms.Games.Stats {
	public class PlayerStats {
	}

	public class Stats_LoadPlayerStatsResultObject {
	}
}

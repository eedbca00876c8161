using UnityEngine;

namespace Com.Google.Android.Gms.Common.Api {
	/// <summary>
	/// Base interface for all API operation results.
	/// </summary>
	public interface Result {

		/// <summary>
		/// Gets the status of the operation.
		/// </summary>
		/// <returns>
		/// The status of the operation.
		/// </returns>
		Status getStatus();
	}
}

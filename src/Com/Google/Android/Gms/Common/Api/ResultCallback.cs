using UnityEngine;

namespace Com.Google.Android.Gms.Common.Api {
	/// <summary>
	/// Callback receiving the result of an API operation.
	/// </summary>
	public interface ResultCallback<R> where R : Result {

		/// <summary>
		/// Called when the result is available.
		/// </summary>
		/// <param name='result'>
		/// The result of the operation.
		/// </param>
		void onResult(R result);
	}
}

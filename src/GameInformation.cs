using UnityEngine;

/// <summary>
/// Static player state, shared across scenes.
/// </summary>
public class GameInformation : MonoBehaviour {

	//Player Information
	public static int playerScore {
		set;
		get;
	}
	public static int playerCloudScore {
		set;
		get;
	}
	/// <summary>
	/// Set to 1 after a sign-in succeeds. playerCloudScore is set to 1 once the cloud best has been
	/// copied.
	/// </summary>
	public static int playerCloudIsConnected {
		set;
		get;
	}
	public static bool isPlayerRemoveAds {
		set;
		get;
	}

	//Awake
	void Awake ()
	{
		// Awake loads the saved values, so scripts in the same scene see them by the time their
		// Start runs.
		DontDestroyOnLoad (gameObject); //This will not destroy even in change scene

		//--------
		//Load saved information (For Player)
		//--------
		LoadInformation.loadAllInformation ();

	}

}

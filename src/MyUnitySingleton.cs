using UnityEngine;

//This class act as singleton.
public class MyUnitySingleton : MonoBehaviour {

	public static MyUnitySingleton Instance {
		get { return instance; }
	}

	private static MyUnitySingleton instance = null;
	
	// Use this for initialization
	void Awake () {
		// A copy arriving with a reloaded scene destroys itself, so only the first instance
		// persists.
		if (instance != null && instance != this) {
			Destroy (this.gameObject);
			return;
		} else {
			instance = this;
		}
		DontDestroyOnLoad(gameObject);
	}

}

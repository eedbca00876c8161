/*
 * Keeps the attached game object alive across scene loads, from Awake onward.
 */
using UnityEngine;

public class doNotDestroy : MonoBehaviour {

	void Awake () {
		DontDestroyOnLoad (gameObject);
	}
}

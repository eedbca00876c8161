using UnityEngine;

/// <summary>
/// Guarantees that GetComponent&lt;AudioSource&gt; in Start finds a source.
/// </summary>
[RequireComponent (typeof(AudioSource))]
public class SFXHandler : MonoBehaviour {

	private AudioSource audioController; // Handle the sound via this variable
	public AudioClip soundClick;
	public AudioClip soundTing;

	void Awake () 
	{
		DontDestroyOnLoad(gameObject); //This will not destroy even in change scene
	}

	// Use this for initialization
	void Start () 
	{
		audioController = GetComponent<AudioSource>(); //Get music properties
	}

	/// <summary>
	/// Plays one clip at a time. A new request stops the current clip and starts the new one from
	/// the beginning.
	/// </summary>
	public void playSound(AudioClip sfxClip) //To play music
	{
		//Here for live rewind musik
		if(!audioController.isPlaying)
		{
			audioController.clip = sfxClip; //Get music name
			audioController.Play(); //Play Music
		}

		//Stop music
		else
		{
			audioController.Stop(); //Stop currently playing clip
			audioController.clip = sfxClip; //Get music name
			audioController.Play(); //Play Music
		}

	}

	public void playSoundClick () {
		playSound (soundClick);
	}

	public void playSoundTing () {
		playSound (soundTing);
	}
	
}

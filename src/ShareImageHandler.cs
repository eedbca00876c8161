using UnityEngine;
using System.Collections;
using System;
using System.IO;

public class ShareImageHandler : MonoBehaviour {

	private bool isProcessing;

	public void screenshotAndShare () {

		// Taps are ignored while a capture is running, so a pressed button cannot start
		// overlapping captures.
		if(!isProcessing) {
			StartCoroutine( ShareScreenshot() );
		}

	}

	public IEnumerator ShareScreenshot() {
		isProcessing = true; //Show it is processing, in case the player mash the button

		// wait for graphics to render
		yield return new WaitForEndOfFrame();
		
		// create the texture 
		Texture2D screenTexture = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, true);
		// ReadPixels copies from the current render target, which holds the finished frame only
		// after WaitForEndOfFrame.
		screenTexture.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
		screenTexture.Apply();
		
		byte[] dataToSave = screenTexture.EncodeToPNG();
		Destroy(screenTexture);
		// File names come from local time to the second, so two captures in the same second write
		// the same file.
		string destination = Path.Combine(Application.persistentDataPath, DateTime.Now.ToString("yyyy-MM-dd-HHmmss") + ".png");
		File.WriteAllBytes(destination, dataToSave);

		// In the editor, the PNG is written but no share intent is sent.
		if(!Application.isEditor)
		{
			// block to open the file and share it ------------START
			AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
			AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
			intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
			
			AndroidJavaClass uriClass = new AndroidJavaClass("android.net.Uri");
			AndroidJavaObject uriObject = uriClass.CallStatic<AndroidJavaObject>("parse","file://" + destination);
			
			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_STREAM"),uriObject);
			intentObject.Call<AndroidJavaObject>("setType","image/png");
			
			AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
			// Hands the ACTION_SEND intent to Unity's current Android activity.
			currentActivity.Call("startActivity", intentObject);
			// block to open the file and share it ------------END
		}

		// Cleared so the next tap can start a new capture.
		isProcessing = false;
		GetComponent<GUITexture> ().enabled = true;
	}

}

// Stand-in for Unity's application, device and player-data classes, as they behave on an Android device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

	public static class Application {

		// Reachable unless a test says otherwise
		public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		public static readonly bool isEditor = false;
		public static string loadedLevelName { get; internal set; }

		static string dataPath = Path.Combine (Directory.GetCurrentDirectory (), "PersistentData");

		public static string persistentDataPath {
			get { return Directory.CreateDirectory (dataPath).FullName; }
			set { dataPath = value; }
		}

		public static void OpenURL (string url) {
			Console.WriteLine ("URL opened: " + url);
		}

		public static void Quit () {
			PlayerPrefs.save ();
			Engine.quit = true;
			Console.WriteLine ("Application quit");
		}
	}

	public enum NetworkReachability {
		NotReachable,
		ReachableViaLocalAreaNetwork
	}

	// Kept in a text file in persistentDataPath, read on first use and written on quit
	public static class PlayerPrefs {

		static Dictionary<string, int> values;

		static string file {
			get { return Path.Combine (Application.persistentDataPath, "PlayerPrefs.txt"); }
		}

		static Dictionary<string, int> load () {
			if (values == null) {
				values = File.Exists (file) ? File.ReadAllLines (file).Select (l => l.Split ('=')).ToDictionary (kv => kv[0], kv => int.Parse (kv[1])) : new Dictionary<string, int> ();
			}
			return values;
		}

		public static int GetInt (string key) {
			int value;
			load ().TryGetValue (key, out value);
			return value;
		}

		public static void SetInt (string key, int value) {
			load ()[key] = value;
		}

		internal static void save () {
			File.WriteAllLines (file, load ().Select (kv => kv.Key + "=" + kv.Value));
		}

		internal static void forget () {
			values = null;
		}
	}

	public static class Debug {

		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public static class Time {
		public const float deltaTime = 1f / 60f;
	}

	public static class Input {

		static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode> ();

		public static bool GetKeyDown (KeyCode key) {
			return pressed.Contains (key);
		}

		// host/ presses a key for the next frame
		public static void press (KeyCode key) {
			pressed.Add (key);
		}

		internal static void release () {
			pressed.Clear ();
		}
	}

	public enum KeyCode {
		Escape
	}

	public static class Screen {
		public const int width = 480;
		public const int height = 800;
	}
}

namespace UnityEngine.SceneManagement {

	public static class SceneManager {

		// The scene's own objects are not written: only the kept ones stay
		public static void LoadScene (string sceneName) {
			Engine.objects.RemoveAll (o => !o.keepOnLoad);
			Application.loadedLevelName = sceneName;
			Console.WriteLine ("Scene loaded: " + sceneName);
		}
	}
}

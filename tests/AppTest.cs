using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

// The engine stand-in is static, as Unity is
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test starts the game on a new device, in the scene that host/ builds
public abstract class AppTest : IDisposable {

	protected static readonly bool[] signedIn = { false, true, true }, signedOut = { true, false, false };

	readonly StringWriter output = new StringWriter ();
	readonly TextWriter console = Console.Out;

	protected AppTest () {
		Engine.reset ();
		Application.persistentDataPath = Path.Combine (Path.GetTempPath (), Path.GetRandomFileName ());
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Store.pays = false;
		Store.owned.Clear ();
		Console.SetOut (output);
		relaunch ();
	}

	public void Dispose () {
		Console.SetOut (console);
		Directory.Delete (Application.persistentDataPath, true);
	}

	// Quits the app and starts it again: the game's classes start afresh, the device keeps its data
	protected void relaunch () {
		Application.Quit ();
		Engine.reset ();
		foreach (Type type in typeof(IAPManager).Assembly.GetTypes ().Where (t => t.Namespace == null)) {
			foreach (FieldInfo f in type.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where (f => !f.IsLiteral && !f.IsInitOnly)) {
				f.SetValue (null, f.FieldType.IsValueType ? Activator.CreateInstance (f.FieldType) : null);
			}
			type.TypeInitializer?.Invoke (null, null);
		}
		Scene.loadMainMenu ();
	}

	// One line of input, as host/ takes it; answers what the game printed
	protected string tap (string line) {
		output.GetStringBuilder ().Clear ();
		Host.input (line);
		return output.ToString ();
	}

	// Whether the login, achievement and leaderboard buttons can be tapped
	protected static bool[] buttons () {
		return new[] { "GPSLogin", "GPSAchievement", "GPSLeaderboard" }.Select (b => GameObject.Find ("Canvas/GPSButton/" + b).GetComponent<Button> ().interactable).ToArray ();
	}
}

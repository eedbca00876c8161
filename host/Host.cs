using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

// Runs the game as the device does: each line of input is a tap or a key, and one frame follows it
public static class Host {

	static void Main () {
		Scene.loadMainMenu ();
		string line;
		while (!Engine.quit && (line = Console.ReadLine ()) != null) {
			input (line);
		}
		// The app is closed
		if (!Engine.quit) {
			Application.Quit ();
		}
	}

	// "<ScriptName> <method> [arguments]" taps, "key Escape" presses a key, an empty line only runs a frame
	public static void input (string line) {
		string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length > 0) {
			Engine.run (() => {
				if (words[0] == "key") {
					Input.press (Enum.Parse<KeyCode> (words[1]));
				} else {
					tap (words[0], words[1], words.Skip (2).ToArray ());
				}
			});
		}
		Engine.frame ();
	}

	// What a button's On Click does: a public method of the active object that carries the script
	static void tap (string script, string method, string[] args) {
		Component target = Engine.objects.Where (o => o.activeInHierarchy).Select (o => o.GetComponent (script)).FirstOrDefault (c => c != null);
		MethodInfo m = target == null ? null : target.GetType ().GetMethod (method);
		if (m == null) {
			throw new MissingMethodException (script, method);
		}
		ParameterInfo[] parameters = m.GetParameters ();
		m.Invoke (target, parameters.Select ((p, i) => Convert.ChangeType (args[i], p.ParameterType)).ToArray ());
	}
}

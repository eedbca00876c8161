// Stand-in for Unity's bridge to Android's Java classes: each object records the calls made on it, and the activity prints the intent that it starts.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class AndroidJavaObject {

		readonly string className;
		readonly object[] args;
		readonly List<string> calls = new List<string> ();

		public AndroidJavaObject (string className, params object[] args) {
			this.className = className;
			this.args = args;
		}

		public void Call (string methodName, params object[] args) {
			calls.Add (methodName + "(" + string.Join (", ", args) + ")");
			if (methodName == "startActivity") {
				Console.WriteLine ("startActivity: " + args[0]);
			}
		}

		// Like the intent's builder methods, it answers the object itself
		public ReturnType Call<ReturnType> (string methodName, params object[] args) {
			Call (methodName, args);
			return (ReturnType) (object) this;
		}

		// A field's value is named after the field
		public FieldType GetStatic<FieldType> (string fieldName) {
			return (FieldType) (typeof(FieldType) == typeof(string) ? fieldName : (object) new AndroidJavaObject (fieldName));
		}

		public ReturnType CallStatic<ReturnType> (string methodName, params object[] args) {
			return (ReturnType) (object) new AndroidJavaObject (className, args);
		}

		public override string ToString () {
			return className + "(" + string.Join (", ", args) + ")" + string.Concat (calls.ConvertAll (c => "." + c));
		}
	}

	public class AndroidJavaClass : AndroidJavaObject {

		public AndroidJavaClass (string className) : base (className) {
		}
	}
}

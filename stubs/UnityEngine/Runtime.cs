// Stand-in for the Unity engine, written for this project from what the scripts in src/ call.
// It is not the engine: no renderer, no physics engine, no scenes. See README.md.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public static class Time {

		public static float deltaTime { get { return 0.02f; } }
	}

	public static class Debug {

		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}

	public enum KeyCode {
		A, D, S, W, LeftShift, UpArrow, DownArrow, LeftArrow, RightArrow, Space
	}

	public static class Input {

		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode> ();
		static readonly HashSet<string> buttons = new HashSet<string> ();

		public static bool GetKey (KeyCode key) {
			return keys.Contains (key);
		}

		public static bool GetButton (string buttonName) {
			return buttons.Contains (buttonName);
		}

		// The host's part: a key or a named button held down, or released.
		public static void SetKey (KeyCode key, bool held) {
			if (held) keys.Add (key); else keys.Remove (key);
		}

		public static void SetButton (string buttonName, bool held) {
			if (held) buttons.Add (buttonName); else buttons.Remove (buttonName);
		}

		internal static void Reset () {
			keys.Clear ();
			buttons.Clear ();
		}
	}

	public static class Application {

		// No scenes are written: loading a level records its name.
		public static string loadedLevelName { get; internal set; }

		public static void LoadLevel (string name) {
			loadedLevelName = name;
		}
	}

	[AttributeUsage (AttributeTargets.Field)]
	public class SerializeField : Attribute {
	}
}

using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Tests {

	// Plays the host's part: a new scene with the two players, scripts wired as the scene file
	// would wire them, keys, collisions and frames.
	public abstract class Scene {

		protected GameObject player1;
		protected GameObject player2;

		protected Scene () {
			NewScene ();
		}

		protected void NewScene () {
			Engine.Reset ();
			player1 = Make ("Player", "player");
			player1.AddComponent<Rigidbody2D> ();
			player2 = Make ("Player2", "player2");
			player2.AddComponent<Rigidbody2D> ();
		}

		protected static GameObject Make (string name, string tag = "Untagged", float x = 0, float y = 0, bool active = true) {
			GameObject gameObject = new GameObject (name);
			gameObject.tag = tag;
			gameObject.transform.position = new Vector3 (x, y, 0);
			gameObject.SetActive (active);
			return gameObject;
		}

		// Adds the script (to a new object named after it when none is given) and fills its public
		// GameObject fields: player1 / player and player2 with the players, any other with a new
		// object named after the field.
		protected T Script<T> (GameObject on = null, float x = 0, float y = 0) where T : MonoBehaviour, new () {
			T script = (on ?? Make (typeof (T).Name, "Untagged", x, y)).AddComponent<T> ();
			foreach (FieldInfo field in typeof (T).GetFields ()) {
				if (field.FieldType == typeof (GameObject)) {
					field.SetValue (script, field.Name == "player1" || field.Name == "player" ? player1 : field.Name == "player2" ? player2 : Make (field.Name));
				}
			}
			return script;
		}

		// The engine sends the collision to both objects that touch.
		protected static void Touch (GameObject a, GameObject b) {
			a.SendMessage ("OnCollisionEnter2D", new Collision2D (b));
			b.SendMessage ("OnCollisionEnter2D", new Collision2D (a));
		}

		protected static void Leave (GameObject a, GameObject b) {
			a.SendMessage ("OnCollisionExit2D", new Collision2D (b));
			b.SendMessage ("OnCollisionExit2D", new Collision2D (a));
		}

		protected static void Hold (KeyCode key, int frames) {
			Input.SetKey (key, true);
			Engine.RunFrames (frames);
			Input.SetKey (key, false);
		}

		// Runs the frames and returns what they printed: the scripts' logs and the exceptions that
		// the engine catches.
		protected static string Printed (int frames) {
			TextWriter console = Console.Out;
			StringWriter printed = new StringWriter ();
			Console.SetOut (printed);
			try {
				Engine.RunFrames (frames);
			} finally {
				Console.SetOut (console);
			}
			return printed.ToString ();
		}

		protected static void Place (GameObject gameObject, float x, float y) {
			gameObject.transform.position = new Vector3 (x, y, 0);
		}

		// The turn about z, in degrees.
		protected static float Angle (GameObject gameObject) {
			Quaternion rotation = gameObject.transform.rotation;
			return (float)(System.Math.Atan2 (rotation.z, rotation.w) * 360 / System.Math.PI);
		}

		protected static void At (GameObject gameObject, float x, float y) {
			Assert.Equal (x, gameObject.transform.position.x, 3);
			Assert.Equal (y, gameObject.transform.position.y, 3);
		}
	}
}

// Stand-in for the Unity engine, written for this project: the host's frame loop that runs the
// scripts in src/ as the engine would. It is not the engine. See README.md.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public static class Engine {

		class Invocation {
			public MonoBehaviour behaviour;
			public string methodName;
			public int dueFrame;
			public int everyFrames;
		}

		static readonly List<Invocation> invocations = new List<Invocation> ();
		static int frame;

		// One frame: Start for new scripts, FixedUpdate, the physics step, Update, then the
		// InvokeRepeating calls that have come due.
		public static void RunFrame () {
			frame++;
			List<MonoBehaviour> behaviours = GameObject.scene.SelectMany (o => o.components.OfType<MonoBehaviour> ()).ToList ();
			foreach (MonoBehaviour behaviour in behaviours) {
				if (!behaviour.started && behaviour.gameObject.activeSelf && !behaviour.gameObject.destroyed) {
					behaviour.started = true;
					behaviour.Receive ("Start", null);
				}
			}
			Send (behaviours, "FixedUpdate");
			foreach (GameObject gameObject in GameObject.scene.Where (o => o.activeSelf)) {
				Rigidbody2D body = gameObject.GetComponent<Rigidbody2D> ();
				if (body != null) {
					gameObject.transform.position += (Vector3)body.velocity * Time.deltaTime;
				}
			}
			Send (behaviours, "Update");
			foreach (Invocation invocation in invocations.Where (i => i.dueFrame <= frame).ToList ()) {
				invocation.dueFrame += invocation.everyFrames;
				invocation.behaviour.Receive (invocation.methodName, null);
			}
		}

		public static void RunFrames (int count) {
			for (int i = 0; i < count; i++) {
				RunFrame ();
			}
		}

		// Empties the scene and lets go of every key, button, invocation and loaded level.
		public static void Reset () {
			GameObject.scene.Clear ();
			invocations.Clear ();
			Input.Reset ();
			Application.loadedLevelName = null;
			frame = 0;
		}

		internal static void Repeat (MonoBehaviour behaviour, string methodName, float time, float repeatRate) {
			invocations.Add (new Invocation {
				behaviour = behaviour,
				methodName = methodName,
				dueFrame = frame + (int)System.Math.Round (time / Time.deltaTime),
				everyFrames = (int)System.Math.Round (repeatRate / Time.deltaTime)
			});
		}

		static void Send (List<MonoBehaviour> behaviours, string message) {
			foreach (MonoBehaviour behaviour in behaviours.Where (b => b.started)) {
				behaviour.Receive (message, null);
			}
		}
	}
}

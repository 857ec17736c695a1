// Stand-in for the Unity engine, written for this project from what the scripts in src/ call.
// It is not the engine: no renderer, no physics engine, no scenes. See README.md.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Component : Object {

		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}

		internal virtual Component CloneFor (GameObject owner) {
			Component copy = (Component)MemberwiseClone ();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class MonoBehaviour : Component {

		internal bool started;

		public void InvokeRepeating (string methodName, float time, float repeatRate) {
			Engine.Repeat (this, methodName, time, repeatRate);
		}

		// Messages go by name, whatever the method's access; an exception is printed and the
		// frame goes on, as in the engine.
		internal void Receive (string message, object argument) {
			if (!gameObject.activeSelf || gameObject.destroyed) {
				return;
			}
			MethodInfo method = GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null) {
				return;
			}
			try {
				method.Invoke (this, method.GetParameters ().Length == 0 ? null : new [] { argument });
			} catch (TargetInvocationException e) {
				Console.WriteLine (e.InnerException);
			}
		}

		internal override Component CloneFor (GameObject owner) {
			MonoBehaviour copy = (MonoBehaviour)base.CloneFor (owner);
			copy.started = false;
			return copy;
		}
	}

	public class Transform : Component {

		public Vector3 position { get; set; }
		public Vector3 localScale { get; set; } = new Vector3 (1, 1, 1);
		public Quaternion rotation { get; set; } = Quaternion.identity;

		// Turns by eulerAngles.z about z, then .x about x, then .y about y, in the object's frame.
		public void Rotate (Vector3 eulerAngles) {
			rotation = Quaternion.Multiply (rotation, Quaternion.Multiply (Quaternion.Multiply (
				Quaternion.AngleAxis (eulerAngles.y, 0, 1, 0), Quaternion.AngleAxis (eulerAngles.x, 1, 0, 0)),
				Quaternion.AngleAxis (eulerAngles.z, 0, 0, 1)));
		}
	}

	public class Rigidbody2D : Component {

		public Vector2 velocity { get; set; }

		public void AddForce (Vector2 force) {
			velocity += new Vector2 (force.x * Time.deltaTime, force.y * Time.deltaTime);
		}
	}

	public class Collider2D : Component {
	}

	public class Collision2D {

		public GameObject gameObject { get; private set; }

		public Collision2D (GameObject other) {
			gameObject = other;
		}
	}

	public class Animator : Component {

		Dictionary<string, bool> bools = new Dictionary<string, bool> ();

		public void SetBool (string name, bool value) {
			bools [name] = value;
		}

		public bool GetBool (string name) {
			return bools.TryGetValue (name, out bool value) && value;
		}

		internal override Component CloneFor (GameObject owner) {
			Animator copy = (Animator)base.CloneFor (owner);
			copy.bools = new Dictionary<string, bool> (bools);
			return copy;
		}
	}

	public class Renderer : Component {

		public Material material { get; set; } = new Material ();

		internal override Component CloneFor (GameObject owner) {
			Renderer copy = (Renderer)base.CloneFor (owner);
			copy.material = new Material { color = material.color };
			return copy;
		}
	}

	public class Material {

		public Color color { get; set; } = new Color (1, 1, 1, 1);
	}

	public class GUIText : Component {

		public string text { get; set; }
	}
}

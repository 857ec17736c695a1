// Stand-in for the Unity engine, written for this project from what the scripts in src/ call.
// It is not the engine: no renderer, no physics engine, no scenes. See README.md.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {

		public string name { get; set; }

		// Takes a game object out of the scene: it gets no more messages and Find no longer sees it.
		public static void Destroy (Object obj) {
			GameObject gameObject = obj as GameObject;
			if (gameObject != null) {
				gameObject.destroyed = true;
				GameObject.scene.Remove (gameObject);
			}
		}

		// Copies the object with its components and their field values; returns the copy's
		// counterpart of what it was given.
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = new GameObject (source.name + "(Clone)");
			copy.tag = source.tag;
			copy.SetActive (source.activeSelf);
			copy.components.Clear ();
			foreach (Component component in source.components) {
				copy.components.Add (component.CloneFor (copy));
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			if (original == source) {
				return copy;
			}
			return copy.components [source.components.IndexOf ((Component)original)];
		}
	}

	public class GameObject : Object {

		internal static readonly List<GameObject> scene = new List<GameObject> ();
		internal readonly List<Component> components = new List<Component> ();
		internal bool destroyed;

		public string tag { get; set; }
		public bool activeSelf { get; private set; }

		public GameObject (string name) {
			this.name = name;
			tag = "Untagged";
			activeSelf = true;
			AddComponent<Transform> ();
			scene.Add (this);
		}

		public Transform transform { get { return GetComponent<Transform> (); } }
		public GameObject gameObject { get { return this; } }
		public GUIText guiText { get { return GetComponent<GUIText> (); } }
		public Renderer renderer { get { return GetComponent<Renderer> (); } }

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public static GameObject Find (string name) {
			return scene.FirstOrDefault (o => o.activeSelf && o.name == name);
		}

		public static GameObject FindGameObjectWithTag (string tag) {
			return scene.FirstOrDefault (o => o.activeSelf && o.tag == tag);
		}

		// The host's part: a collision, a trigger or a mouse message sent to the object's scripts.
		public void SendMessage (string methodName, object value = null) {
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour> ().ToList ()) {
				behaviour.Receive (methodName, value);
			}
		}
	}
}

/*
 * Waits until both players have touched this object, then destroys the assigned camera object and
 * hides the objects named Limitador, Limitador2 and Limitador3.
 */
using UnityEngine;

public class Camera : MonoBehaviour {

	bool player;
	bool player2;
	public GameObject Main_Camera;
	// Use this for initialization
	void Start () {
		player = false;
		player2 = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (player && player2) {
			Destroy (Main_Camera.gameObject);
			GameObject.Find ("Limitador")?.SetActive (false);
			GameObject.Find ("Limitador2")?.SetActive (false);
			GameObject.Find ("Limitador3")?.SetActive (false);
			Debug.Log ("oi3");
			// Clearing this flag stops the block from repeating until the first player touches
			// again.
			player = false;
		}
	}

	void OnCollisionEnter2D(Collision2D outro) {
		if (outro.gameObject.tag == "player") {
			player = true;
			Debug.Log ("oi");
		}
		if (outro.gameObject.tag == "player2") {
			player2 = true;
			Debug.Log ("oi2");
		}
	}
}

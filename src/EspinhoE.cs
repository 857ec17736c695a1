/*
 * Slides this spike right by 0.39 per frame and wraps it back to x 144.6 once it reaches x 165. A
 * player it touches is moved on the next frame to a fixed point, and the flag is cleared so every
 * later touch repeats the move.
 */
using UnityEngine;

public class EspinhoE : MonoBehaviour {

	private bool player;
	private bool player_2;
	public GameObject player1;
	public GameObject player2;

	// Use this for initialization
	void Start () {
		player = false;
		player_2 = false;
	}
	
	// Update is called once per frame
	void Update () {

	
		transform.position += new Vector3 (0.39f,0,0);
		if (transform.position.x >= 165) {
			transform.position = new Vector3 (144.6f, -1.35f, 0);
		}

		if (player == true) {
			player1.transform.position = new Vector3 (146.1543f, 5.394051f, 0);
			player = false;
		}

		if (player_2 == true) {
			player2.transform.position = new Vector3 (146.1543f, 5.394051f, 0);
			player_2 = false;
		}

	}

	void OnCollisionEnter2D(Collision2D outro) {

		if (outro.gameObject.tag == "player") {
			player = true;
		}
				if (outro.gameObject.tag == "player2") {
			player_2 = true;
		}
			}
}

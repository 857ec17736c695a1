/*
 * Sends a player that touches this spike to a fixed point on the next Update, then clears that
 * player's flag so each new contact does the same. The Debug.Log lines show which player was
 * moved.
 */
using UnityEngine;

public class Espinhos : MonoBehaviour {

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
	
		if (player == true) {
			player1.transform.position = new Vector3 (75.544f, -0.834f, 0);
			Debug.Log ("1");
			player = false;
		}		
		if (player_2 == true) {
			player2.transform.position = new Vector3 (75.544f, -0.834f, 0);
			Debug.Log ("2");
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

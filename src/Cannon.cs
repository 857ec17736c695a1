/*
 * Sends a player that collides with this object back to a fixed point on the next Update, then
 * clears the flag so each new contact repeats the move. A hit by something tagged cannon moves the
 * cannon object straight to its own point during the collision.
 */
using UnityEngine;

public class Cannon : MonoBehaviour {

	// Use this for initialization
	private bool player;
	private bool player_2;
	public GameObject player1;
	public GameObject player2;
	public GameObject cannon1;
	void Start () {
		player = player_2 = false;
	}
	
	// Update is called once per frame
	void Update () {

		if (player == true) {
			player1.transform.position = new Vector3 (102.1688f, 1.792791f, 0);
			player = false;
		}


		if (player_2 == true) {
			player2.transform.position = new Vector3 (102.1688f, 1.792791f, 0);
			player_2 = false;
		}

	}

	void OnCollisionEnter2D(Collision2D outro) {
		if (outro.gameObject.tag == "cannon") {
			cannon1.transform.position = new Vector3 (114.4301f, 6.285278f, 0);
		}

		if (outro.gameObject.tag == "player") {
			player = true;
			}

		if (outro.gameObject.tag == "player2") {
			player_2 = true;
		}


		}
}

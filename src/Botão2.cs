/*
 * Raises a passage while a player stands on this button and lets it sink when both have left.
 * Enter and exit collisions keep one flag per player. While either flag is set, Update lifts the
 * passage 0.1 per frame up to a cap at y 10; with neither set, it lowers the passage 0.05 per
 * frame down to 7.256708.
 */
using UnityEngine;

public class Botão2 : MonoBehaviour {

	// Use this for initialization
	private bool player;
	private bool player_2;
	public GameObject passagem;

	void Start () {
		player = player_2 = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (player == false && player_2 == false) {
			// Sinking in 0.05 steps passes below the rest height, so it snaps back up to it.
			if (passagem.transform.position.y <= 7.256708f) {
				passagem.transform.position = new Vector3 (140.9776f, 7.256708f, 0);

			}
			if (passagem.transform.position.y > 7.256708f) {
				passagem.transform.position -= new Vector3 (0, 0.05f, 0);
			}
		}

		// With both players on the button both branches run, so the passage rises 0.2 per frame
		// before the clamp.
		if (player) {
			passagem.transform.position += new Vector3 (0, 0.1f, 0);
			if (passagem.transform.position.y >= 10f) {
				passagem.transform.position = new Vector3 (140.9776f, 10f,0);
			}
		}

		if (player_2) {
			passagem.transform.position += new Vector3 (0, 0.1f, 0);
			if (passagem.transform.position.y >= 10) {
				passagem.transform.position = new Vector3 (140.9776f, 10,0);
			}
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

	void OnCollisionExit2D(Collision2D outro) {
		if (outro.gameObject.tag == "player") {
			player = false;
		}
		if (outro.gameObject.tag == "player2") {
			player_2 = false;
		}
	}

}

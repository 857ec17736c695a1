/*
 * Hides the objects named 5- PlataformaE2 and 5- Botão4 once either player touches this object.
 * Entering and leaving a collision both set the flags, and nothing clears them, so the lookup
 * repeats every frame. GameObject.Find skips inactive objects, so after the first hide these calls
 * do nothing.
 */
using UnityEngine;

public class Botão5 : MonoBehaviour {
	private bool player;
	private bool player_2;
	public GameObject player1;
	public GameObject player2;
	public GameObject plataforma;
	// Use this for initialization
	void Start () {
		player = player_2 = false;
	}
	
	// Update is called once per frame
	void Update () {

		if (player) {
			GameObject.Find ("5- PlataformaE2")?.SetActive (false);
			GameObject.Find ("5- Botão4")?.SetActive (false);
		}

		if (player_2) {
			GameObject.Find ("5- PlataformaE2")?.SetActive (false);
			GameObject.Find ("5- Botão4")?.SetActive (false);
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
			player = true;
		}
		if (outro.gameObject.tag == "player2") {
			player_2 = true;
		}
	}

}

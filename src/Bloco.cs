/*
 * Slides this block left every frame while a player is at x 23 or beyond, which moves the course
 * toward the players.
 */
using UnityEngine;

public class Bloco : MonoBehaviour {

	private bool player;
	private bool player_2;
	public GameObject player1;
	public GameObject player2;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		// The two checks add up: with one player past 23 the block moves 0.1 per frame, and with
		// both it moves 0.2.
		if (player1.transform.position.x >= 23.0f) {
			transform.position -= new Vector3(0.1f, 0, 0);
		}
		if (player2.transform.position.x >= 23.0f) {
			transform.position -= new Vector3(0.1f, 0, 0);
				}
	}

	void OnCollisionEnter2D (Collision2D outro) {
			
			if (outro.gameObject.tag == "player") {
			player = true;
				}
		
			if (outro.gameObject.tag == "player2") {
			player_2 = true;

				}



			}

}

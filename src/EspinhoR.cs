/*
 * Slides this spike left each frame a player is past x 23, and moves any player that touches it to
 * a fixed spot.
 */
using UnityEngine;

public class EspinhoR : MonoBehaviour {

	private bool player;
	private bool player_2;
	public GameObject player1;
	public GameObject player2;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if (player1.transform.position.x >= 23.0f) {
						transform.position -= new Vector3 (0.2f, 0, 0);
						
				}
		if (player2.transform.position.x >= 23.0f) {
						transform.position -= new Vector3 (0.2f, 0, 0);
				}

		// The collision only raises a flag. Update does the move on the next frame and clears the
		// flag, so each touch moves the player once.
		if (player == true) {
						player1.transform.position = new Vector3 (34f, 25.5f, 0f);
						player = false;
				}

		if (player_2 == true) {
						player2.transform.position = new Vector3 (36f, 25.5f, 0f);
						player_2 = false;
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

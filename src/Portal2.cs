/*
 * Teleports a player who touches this portal to x 133.9556, y -6.5 on the next Update, then clears
 * that player's flag so each fresh contact repeats the move.
 */
using UnityEngine;

public class Portal2 : MonoBehaviour {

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
			player1.transform.position = new Vector3 (133.9556f, -6.5f , 0);
			
			player = false;
		}
		if (player_2 == true) {
			player2.transform.position = new Vector3 (133.9556f, -6.5f, 0);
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

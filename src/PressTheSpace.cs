/*
 * Starts a 200-frame countdown once either player reaches x 178.3295. It then moves this object to
 * a fixed point and loads the Menu scene while Space is held.
 */
using UnityEngine;

public class PressTheSpace : MonoBehaviour {

	// Use this for initialization
	private bool player1;
	private bool player_2;
	private bool check;
	private int contador;
	public GameObject player;
	public GameObject player2;


	void Start () {
		player1 = false;
		player_2 = false;
		check = false;
		contador = 200;
	}
	
	// Update is called once per frame
	void Update () {
		if (!check) {
			if (player.transform.position.x >= 178.3295f || player2.transform.position.x >= 178.3295f) {
				check = true;
			}
		}

		if (check) {
			contador--;
		}

		// contador keeps falling below zero, so after the countdown the move and the key check
		// repeat every frame.
		if (contador <= 0) {
				transform.position = new Vector3 (178.3295f, 4.111188f, 0);
			if (Input.GetKey (KeyCode.Space)) {
				Application.LoadLevel ("Menu");
			}
		}
	}
		
}

/*
 * Once a player touches this button, it pins the button at a fixed spot and swings a platform
 * between x 139.7 and x 153. check allows leftward motion, check2 allows rightward motion, and
 * contador gates the return trip. A touch by the first player moves the platform 0.02 per frame
 * and a touch by the second moves it 0.09; when both flags are set, both branches run.
 */
using UnityEngine;

public class Botão4 : MonoBehaviour {
	private bool player;
	private bool player_2;
	private bool check;
	private bool check2;
	private int contador;
	public GameObject player1;
	public GameObject player2;
	public GameObject plataforma;
	// Use this for initialization
	void Start () {
		player = player_2 = check = check2 = false;
		contador = 3;
	}
	
	// Update is called once per frame
	void Update () {

		if (player) {
			transform.position = new Vector3 (141.6441f,10f,0);
			if (check == false) {
				plataforma.transform.position += new Vector3 (-0.02f, 0,0);
			}
			// After the snap the platform stays at 139.7, so this test passes every frame.
			// contador drops 3, 2, 1, 0 over three frames before the rightward move begins.
			// Reaching 153 adds one back, so later returns leave after one frame.
			if (plataforma.transform.position.x <= 139.7f) {
				plataforma.transform.position = new Vector3 (139.7f, -6.438188f,0);
				check = true;
				check2 = false;
				contador--;
			}
			if (contador <= 0) {
				if (check2 == false) {
					plataforma.transform.position += new Vector3 (0.02f, 0,0);

				}
				if (plataforma.transform.position.x >= 153f) {
					plataforma.transform.position = new Vector3 (153f, -6.438188f,0);
					check2 = true;
					check = false;
					contador++;
				}


			}
		}

		if (player_2) {
			transform.position = new Vector3 (141.6441f,10f,0);

			if (check == false) {
				plataforma.transform.position += new Vector3 (-0.09f, 0,0);
			}
			if (plataforma.transform.position.x <= 139.7f) {
				plataforma.transform.position = new Vector3 (139.7f, -6.438188f,0);
				check = true;
				check2 = false;
				contador--;
			}

			if (contador <= 0) {
				if (check2 == false) {
					plataforma.transform.position += new Vector3 (0.09f, 0,0);

				}
				if ( plataforma.transform.position.x >= 153f) {
					plataforma.transform.position = new Vector3 (153f, -6.438188f,0);
					check2 = true;
					check = false;
					contador++;
				}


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


}

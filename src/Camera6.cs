/*
 * Gathers both players at one fixed point the first time either touches this object, destroys the
 * camera object and shows the limiter; check keeps this from repeating. Separately, check2 permits
 * a single reset: the first time either player reaches x 250, both are sent back to that same
 * point.
 */
using UnityEngine;

public class Camera6 : MonoBehaviour {

	private bool player;
	private bool player_2;
	private bool check;
	private bool check2;
	public GameObject player1;
	public GameObject player2;
	public GameObject limitador;
	public GameObject camera6;
	// Use this for initialization
	void Start () {
		player = false;
		player_2 = false;
		check = false;
		check2 = false; 
		}
	
	// Update is called once per frame
	void Update () {

		if (check == false) {
			if (player == true) {
				player2.transform.position = new Vector3 (164.7188f, -6.75f, 0);
				player1.transform.position = new Vector3 (164.7188f, -6.75f, 0);
				Destroy (camera6.gameObject);
				limitador.SetActive (true);
				check = true;
				player = false;
			}
			if (player_2 == true) {
				player1.transform.position = new Vector3 (164.7188f, -6.75f, 0);
				player2.transform.position = new Vector3 (164.7188f, -6.75f, 0);
				Destroy (camera6.gameObject);
				limitador.SetActive (true);
				check = true;
				player = false;
			}
	}

		// This test runs every frame from the start, independent of the touch above. A player past
		// x 250 triggers it even if this object was never touched.
		if ( check2 == false) {
			if (player1.transform.position.x >= 250f) {
				player1.transform.position = new Vector3 (164.7188f, -6.75f, 0);
				player2.transform.position = new Vector3 (164.7188f, -6.75f, 0);
				check2 = true;
			}
			if (player2.transform.position.x >= 250f) {
				player1.transform.position = new Vector3 (164.7188f, -6.75f, 0);
				player2.transform.position = new Vector3 (164.7188f, -6.75f, 0);
				check2 = true;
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

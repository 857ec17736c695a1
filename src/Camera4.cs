/*
 * When the first player touches this object, it brings the other player to a fixed point at x 103,
 * destroys the camera object, hides Limitador5 and shows the assigned limiter. check then blocks
 * every later pass.
 */
using UnityEngine;

public class Camera4 : MonoBehaviour {

	private bool player;
	private bool player_2;
	private bool check;
	public GameObject player1;
	public GameObject player2;
	public GameObject limitador;
	public GameObject camera4;
	// Use this for initialization
	void Start () {
		player = false;
		player_2 = false;
		check = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (check == false) {
			if (player == true) {
				player2.transform.position = new Vector3 (103f, 1.76333f, 0);
				Destroy (camera4.gameObject);
				GameObject.Find ("Limitador5")?.SetActive (false);
				limitador.SetActive (true);
				check = true;
				player = false;
			}
			// check is tested only once, outside both branches, so when both flags are set in the
			// same frame this branch also runs and both players land on the point.
			if (player_2 == true) {
				player1.transform.position = new Vector3 (103f, 1.76333f, 0);
				Destroy (camera4.gameObject);
				GameObject.Find ("Limitador5")?.SetActive (false);
				limitador.SetActive (true);
				check = true;
				player = false;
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

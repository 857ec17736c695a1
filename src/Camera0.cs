/*
 * Moves each player to the same fixed point the first time it touches this object, and destroys
 * the camera object once both have touched. check1 and check2 limit each move to one occurrence,
 * so later touches move no one.
 */
using UnityEngine;

public class Camera0 : MonoBehaviour {

	private bool player;
	private bool player_2;
	private bool check1;
	private bool check2;
	public GameObject player1;
	public GameObject player2;
	public GameObject camera;
	// Use this for initialization
	void Start () {
		player = false;
		player_2 = false;
		check1 = check2 = false; 
	}
	
	// Update is called once per frame
	void Update () {
		if (player == true && player_2 == true) {
			Destroy (camera.gameObject);
		}

		if (check1 == false && player == true) {
			player1.transform.position = new Vector3 (-6.546427f, 21.08044f, 0);
			check1 = true;
		}

		if (check2 == false && player_2 == true) {
			player2.transform.position = new Vector3 (-6.546427f, 21.08044f, 0);
			check2 = true;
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

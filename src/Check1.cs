/*
 * Works as a checkpoint shared by two players. The first one to touch it pulls the other to x 50,
 * y -1.4, hides the objects named 2- Wall 3S and Main Camera - 2, and shows both limiters. check
 * stops the block after that frame.
 */
using UnityEngine;

public class Check1 : MonoBehaviour {

	bool player;
	bool player_2;
	bool check;
	public GameObject player1;
	public GameObject player2;
	public GameObject limitador;
	public GameObject limitador2;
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
				player2.transform.position = new Vector3 (50f, -1.4f, 0);
				GameObject.Find ("2- Wall 3S")?.SetActive (false);
				GameObject.Find ("Main Camera - 2")?.SetActive (false);
				limitador.SetActive (true);
				limitador2.SetActive (true);
				check = true;
			}
			// check is read only once, outside both branches, so if both players touch in the same
			// frame this branch also runs and the first player is moved too.
			if (player_2 == true) {
				player1.transform.position = new Vector3 (50f, -1.4f, 0);
				GameObject.Find ("2- Wall 3S")?.SetActive (false);
				GameObject.Find ("Main Camera - 2")?.SetActive (false);
				limitador.SetActive (true);
				limitador2.SetActive (true);
				check = true;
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

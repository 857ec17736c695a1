using UnityEngine;

public class Camera5 : MonoBehaviour {

	private bool player;
	private bool player_2;
	private bool check;
	public GameObject player1;
	public GameObject player2;
	public GameObject limitador;
	public GameObject camera5;
	// Use this for initialization
	void Start () {
		player = false;
		player_2 = false;
		check = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Whichever player arrives first, the partner is pulled here and Limitador6 is hidden.
		if (check == false) {
			if (player == true) {
				player2.transform.position = new Vector3 (130.5538f, -6.994809f, 0);
				Destroy (camera5.gameObject);
				GameObject.Find ("Limitador6")?.SetActive (false);
				limitador.SetActive (true);
				check = true;
				player = false;
			}
			if (player_2 == true) {
				player1.transform.position = new Vector3 (130.5538f, -6.994809f, 0);
				Destroy (camera5.gameObject);
				GameObject.Find ("Limitador6")?.SetActive (false);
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

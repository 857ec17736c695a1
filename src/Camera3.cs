using UnityEngine;

public class Camera3 : MonoBehaviour {

	private bool player;
	private bool player_2;
	private bool check;
	public GameObject player1;
	public GameObject player2;
	public GameObject limitador;
	public GameObject camera3;
	// Use this for initialization
	void Start () {
		player = false;
		player_2 = false;
		check = false;
		}
	
	// Update is called once per frame
	void Update () {
		// The first player to touch pulls the other player to them; check makes this happen only
		// once.
		if (check == false) {
			if (player == true) {
				player2.transform.position = new Vector3 (75.544f, -0.834f, 0);
				Destroy (camera3.gameObject);
				// Activates the assigned limiter and hides the named platform, spikes and
				// Limitador4 with Find, which needs them still active.
				limitador.SetActive (true);
				GameObject.Find ("3.1 - Plataforma")?.SetActive (false);
				GameObject.Find ("3.1 - Espinho28")?.SetActive (false);
				GameObject.Find ("3.1 - Espinho29")?.SetActive (false);
				GameObject.Find ("3.1 - Espinho30")?.SetActive (false);
				GameObject.Find ("Limitador4")?.SetActive (false);
				check = true;
				Debug.Log ("lol");
			}
			// When both touch in the same frame, this second branch runs too; Find no longer sees the
			// objects that the first branch hid, and they are passed over.
			if (player_2 == true) {
				player1.transform.position = new Vector3 (75.544f, -0.834f, 0);
				Destroy (camera3.gameObject);
				limitador.SetActive (true);
				GameObject.Find ("3.1 - Plataforma")?.SetActive (false);
				GameObject.Find ("3.1 - Espinho28")?.SetActive (false);
				GameObject.Find ("3.1 - Espinho29")?.SetActive (false);
				GameObject.Find ("3.1 - Espinho30")?.SetActive (false);
				GameObject.Find ("Limitador4")?.SetActive (false);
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

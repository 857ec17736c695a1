/*
 * Acts as a one-way button: once an object tagged player or player2 collides with it, every later
 * frame shows the three spike objects and the platform and hides the wall. Nothing clears the
 * flags, so the change stays after the player leaves.
 */
using UnityEngine;

public class Botao : MonoBehaviour {

	private bool player;
	private bool player_2;
	// Use this for initialization
	public GameObject Parede;
	public GameObject Plataforma;
	public GameObject Espinhos;
	public GameObject Espinhos2;
	public GameObject Espinhos3;

	void Start () {
		player = player_2 = false;
	}
	
	// Update is called once per frame
	void Update () {

		if (player) {
			Espinhos.SetActive (true);
			Espinhos2.SetActive (true);
			Espinhos3.SetActive (true);
			Parede.SetActive (false);
			Plataforma.SetActive (true);
		}

		if (player_2) {
			Espinhos.SetActive (true);
			Espinhos2.SetActive (true);
			Espinhos3.SetActive (true);
			Parede.SetActive (false);
			Plataforma.SetActive (true);

		}
		
	}

	void OnCollisionEnter2D(Collision2D outro){
		if (outro.gameObject.tag == "player") {
			player = true;
		}
		if (outro.gameObject.tag == "player2") {
			player_2 = true;
		}
	}


}

/*
 * Opens a passage once either player touches this button. The collision sets a flag that nothing
 * clears, and the next Update drops the passage to height 7.26 and destroys the platform and the
 * button objects.
 */
using UnityEngine;

public class Botao3 : MonoBehaviour {

	// Use this for initialization
	private bool player;
	private bool player_2;
	public GameObject passagem;
	public GameObject plataforma;
	public GameObject botao;
	void Start () {
		player = player_2 = false;
	}
	
	// Update is called once per frame
	void Update () {

		if (player) {
			// The move runs only while the passage is above 7.26; after the snap this test is
			// false, so it happens once.
			if (passagem.transform.position.y > 7.26f) {
				passagem.transform.position = new Vector3 (140.9776f, 7.26f, 0);
				Destroy (plataforma.gameObject);
				Destroy (botao.gameObject);
			}
		}
		if (player_2) {
			if (passagem.transform.position.y > 7.26f) {
				passagem.transform.position = new Vector3 (140.9776f, 7.26f, 0);
				Destroy (plataforma.gameObject);
				Destroy (botao.gameObject);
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

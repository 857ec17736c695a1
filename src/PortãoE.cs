/*
 * Once both players have touched this object, counts frames and on the 25th hides the object named
 * 2- Chao 2E. Clearing player at that point stops the count.
 */
using UnityEngine;

public class PortãoE : MonoBehaviour {

	private bool player;
	private bool player2;
	private int contador;

	// Use this for initialization
	void Start () {
		player = player2 = false;
		contador = 0;

	}
	
	// Update is called once per frame
	void Update () {
		if (player == true && player2 == true) {
			contador++;
			if (contador >= 25) {
				GameObject.Find ("2- Chao 2E")?.SetActive(false);
				player = false;
			}
		}

	}

	void OnCollisionEnter2D(Collision2D outro) {
		if (outro.gameObject.tag == "player") {
			player = true;
		}
		if (outro.gameObject.tag == "player2") {
			player2 = true;
		}
	}
}

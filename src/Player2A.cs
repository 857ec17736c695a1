/*
 * Controls player two: left of x 23 the arrow keys push it sideways, Up jumps from the ground, and
 * collisions track ground contact, a respawn and the death count written each frame to morteE.
 * Input and the contador countdown run in Update; forces and the speed cap run in FixedUpdate.
 */
using UnityEngine;

public class Player2A : MonoBehaviour {
		
	//Player 2 script
		
	//Variables
	private float velocidade;
	private int contador;
	public GameObject morteE;
	private int morte;
	public GameObject player1;
	public GameObject camera;
	private bool chao;
	// The floors and checkpoints being touched; the player leaves the ground when it leaves the last.
	private int pisos;
	bool runner;

	// Use this for initialization
	void Start () {
		
		velocidade = 500000f;
		contador = 15;
		morte = 0;
		chao = false;
		runner = false;
		rb = GetComponent<Rigidbody2D> ();
	}
	
		
	Rigidbody2D rb;

	// Update is called once per frame
	void Update () {

		//text-mortes
		morteE.guiText.text = "Death: " + morte;
		//contador
		if (contador > 0) {
			contador--;
		}

		// Once the player is past x 23, runner stays true, so sideways control never returns for
		// this object.
		if (transform.position.x >= 23) {
			runner = true;
		}
		

		if (!runner) {
			if (Input.GetKey (KeyCode.RightArrow)) {
				rb.velocity += new Vector2 (velocidade * Time.deltaTime, 0);
			}

			if (Input.GetKey (KeyCode.LeftArrow)) {

				rb.velocity -= new Vector2 (velocidade * Time.deltaTime, 0);
							}
		}
	}
		
	void FixedUpdate() {
		
		if (!runner) {

			if (Input.GetKey (KeyCode.RightArrow)) {
				
				GetComponent<Rigidbody2D> ().AddForce (new Vector2 (75f, 0));
			}
			
			if (Input.GetKey (KeyCode.LeftArrow)) {
				
				GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-75f, 0));
			}
			
			// LeftShift is the same key player one reads. It raises the horizontal cap from 2 to
			// 4, but only while on the ground.
			if (Input.GetKey (KeyCode.LeftShift) && chao) {
				GetComponent<Rigidbody2D> ().velocity = new Vector2 (Mathf.Clamp (GetComponent<Rigidbody2D> ().velocity.x, -4f, 4f), Mathf.Clamp (GetComponent<Rigidbody2D> ().velocity.y, -10.0f, 10.0f));
			} else {
				GetComponent<Rigidbody2D> ().velocity = new Vector2 (Mathf.Clamp (GetComponent<Rigidbody2D> ().velocity.x, -2f, 2f), Mathf.Clamp (GetComponent<Rigidbody2D> ().velocity.y, -10.0f, 10.0f));
			}
		}

		if (Input.GetKey (KeyCode.UpArrow)) {
			if (chao) {
				GetComponent<Rigidbody2D> ().velocity = new Vector2 (GetComponent<Rigidbody2D> ().velocity.x, 5);
				chao = false;
			}
		}
	}
		
	void OnCollisionEnter2D (Collision2D outro) {
			
		if (outro.gameObject.tag == "chao") {
			chao = true;
			pisos++;
		}

		if (outro.gameObject.tag == "check") {
		
			chao = true;
			pisos++;
		}
			
		// Touching player one counts as ground only when contador is 0, and then blocks it again
		// for 50 frames. pisos is left alone, so leaving the partner does not clear chao.
		if (contador == 0 && outro.gameObject.tag == "player") {
			chao = true;
			contador = 50;
				}

		// chaoE moves this player to (25, 15), two units left of the spot player one is sent to.
		if (outro.gameObject.tag == "chaoE") {
			transform.position = new Vector3 (25.0f, 15.0f, 0f);
		}
			
		if(outro.gameObject.tag == "espinho") {
			morte++;
		}
			
	}

	void OnCollisionExit2D (Collision2D outro) {
		if (outro.gameObject.tag == "chao" || outro.gameObject.tag == "check") {
			pisos--;
			if (pisos == 0) {
				chao = false;
			}
		}
	}
}

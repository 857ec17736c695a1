/*
 * Controls player one: left of x 23 the A and D keys push it sideways, W jumps from the ground,
 * and collisions track ground contact, a respawn and a death count that is written each frame to
 * the morteE text. Update reads input and counts contador down, while FixedUpdate adds force and
 * caps speed.
 */
using UnityEngine;

public class Player1A : MonoBehaviour {

	//Player 1 script

	//Variables
	private float velocidade;
	private int contador;
	public GameObject morteE;
	private int morte;
	public GameObject player2;
	public GameObject camera;
	private bool chao;
	// The floors and checkpoints being touched; the player leaves the ground when it leaves the last.
	private int pisos;
	private bool checkMorte;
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

		//debug

		Debug.Log (" morte " + morte);

		//text-mortes
		morteE.guiText.text = "Death: " + morte;
		//contador
		if (contador > 0) {
			contador--;
		}

		// runner is only ever set to true after Start, so once the player is past x 23 the
		// sideways keys stay off for the rest of this object's life.
		if (transform.position.x >= 23) {
			runner = true;
		}

		if (!runner) {
				
			if (Input.GetKey (KeyCode.D)) {
				
				// At 60 fps this adds about 8333 to the x velocity; the clamp in FixedUpdate cuts
				// it back to 2, or to 4 with LeftShift held on the ground.
				rb.velocity += new Vector2 (velocidade * Time.deltaTime, 0);
			}
			
			if (Input.GetKey (KeyCode.A)) {
				
				rb.velocity -= new Vector2 (velocidade * Time.deltaTime, 0);
			}
		}
	}
		
	void FixedUpdate() {
		if (!runner) {
			
			if (Input.GetKey (KeyCode.D)) {
				
				GetComponent<Rigidbody2D> ().AddForce (new Vector2 (75f, 0));
			}
			
			if (Input.GetKey (KeyCode.A)) {
				
				GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-75f, 0));
			}

			if (Input.GetKey (KeyCode.LeftShift) && chao) {
				GetComponent<Rigidbody2D> ().velocity = new Vector2 (Mathf.Clamp (GetComponent<Rigidbody2D> ().velocity.x, -4f, 4f), Mathf.Clamp (GetComponent<Rigidbody2D> ().velocity.y, -10.0f, 10.0f));
			} else {
				GetComponent<Rigidbody2D> ().velocity = new Vector2 (Mathf.Clamp (GetComponent<Rigidbody2D> ().velocity.x, -2f, 2f), Mathf.Clamp (GetComponent<Rigidbody2D> ().velocity.y, -10.0f, 10.0f));
			}
		}
		
		// This sits outside the runner check, so jumping works in both phases. Clearing chao stops
		// a held W from jumping again before the next landing.
		if(Input.GetKey(KeyCode.W)) {
			if (chao) {
				GetComponent<Rigidbody2D> ().velocity = new Vector2 (GetComponent<Rigidbody2D> ().velocity.x, 5);
				chao = false;
			}
		}
	}
	
	//colisões
	void OnCollisionEnter2D (Collision2D outro) {
		
		if (outro.gameObject.tag == "chao") {
			chao = true;
			pisos++;
		}

		if (outro.gameObject.tag == "check") {
			chao = true;
			pisos++;
		}
		
		// Landing on player two counts as ground only once contador reaches 0, and then restarts
		// it at 50 frames; pisos is not changed.
		if (contador == 0 && outro.gameObject.tag == "player2") {
			chao = true;
			contador = 50;
		}
		if (outro.gameObject.tag == "chaoE") {
			transform.position = new Vector3 (27.0f, 15.0f, 0f);
		}
		
		if (outro.gameObject.tag == "espinho") {
			morte++;
		}
		
	}
	
	
	void OnCollisionExit2D(Collision2D outro) {
		if (outro.gameObject.tag == "chao" || outro.gameObject.tag == "check") {
			pisos--;
			if (pisos == 0) {
				chao = false;
			}
		}
	}
}

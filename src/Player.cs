/*
 * Moves one player with A and D, jumps with W, and gives a higher top speed with Left Shift while
 * grounded. Collisions keep the state: floor and checkpoint counts for the grounded flag, a death
 * count from spikes, and contact flags with chaoE2 and the partner. When both contact flags are
 * true, the platform is destroyed and morteE is shown. Update pushes velocity directly, and
 * FixedUpdate adds force and then clamps speed.
 */
using UnityEngine;

public class Player : MonoBehaviour {

	// Use this for initialization
	private float velocidade;
	private int contador;
	public GameObject plataforma;
	private int morte;
	private bool chao;
	// The floors and checkpoints being touched; the player leaves the ground when it leaves the last.
	private int pisos;
	private bool chaoE1;
	private bool chaoE2;
	public GameObject morteE;
	private bool checkMorte;
	Rigidbody2D rb;

	void Start () {
		velocidade = 500000f;
		contador = 15;
		morte = 0;
		chao = false;
		chaoE1 = chaoE2 = false;
		checkMorte = false;
		rb = GetComponent<Rigidbody2D>();

	}
	
	// Update is called once per frame
	void Update () {

		Debug.Log (" morte " + morte);
		morteE.guiText.text = "Death: " + morte;
		// contador counts down once per frame to 0. A player2 contact counts as ground only when
		// it is 0, and the contact resets it to 50, so hits less than 50 frames apart are ignored.
		if (contador > 0) {
			contador--;
		}

		if (chaoE1 == true && chaoE2 == true) {
			Destroy (plataforma.gameObject);
			checkMorte = true;
			if (checkMorte == true) {
							morteE.SetActive (true);
					}

			}

		if (Input.GetKey (KeyCode.D)) {
			rb.velocity += new Vector2(velocidade*Time.deltaTime,0);
		}
		if (Input.GetKey (KeyCode.A)) {
			rb.velocity -= new Vector2(velocidade*Time.deltaTime,0);
		}
	}

	void FixedUpdate() {
		if(Input.GetKey(KeyCode.D)) {
			GetComponent<Rigidbody2D>().AddForce (new Vector2 (75, 0));
		}
		if(Input.GetKey(KeyCode.A)) {
			GetComponent<Rigidbody2D>().AddForce (new Vector2(-75, 0));
		}

		if (Input.GetKey (KeyCode.LeftShift) && chao == true) {
			// Clamping after the forces caps horizontal speed at 2, or at 4 with Shift held on the
			// ground, and vertical speed at 10 in either case.
			GetComponent<Rigidbody2D>().velocity = new Vector2(Mathf.Clamp(GetComponent<Rigidbody2D>().velocity.x, -4, 4), 
			                                                   Mathf.Clamp(GetComponent<Rigidbody2D>().velocity.y, -10, 10));
		} 
		else
			GetComponent<Rigidbody2D>().velocity = new Vector2(Mathf.Clamp(GetComponent<Rigidbody2D>().velocity.x, -2, 2), 
			                                                   Mathf.Clamp(GetComponent<Rigidbody2D>().velocity.y, -10, 10));


		
		// A jump sets upward speed to 5 and clears chao, so the next jump waits for a new ground
		// contact even while pisos is above zero.
		if(Input.GetKey(KeyCode.W) && chao == true){
			GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x, 5);
			chao = false;
		}

	}

	void OnCollisionEnter2D(Collision2D outro) {
		if (outro.gameObject.tag == "chao") {
			chao = true;
			pisos++;
			}
		if (outro.gameObject.tag == "check") {
			chao = true;
			pisos++;
		}
		if(contador == 0 && outro.gameObject.tag == "player2"){
				chao = true;
				chaoE2 = true;				
						contador = 50;
		}
		if(outro.gameObject.tag == "chaoE") {
			transform.position = new Vector3 (27f, 15f, 0);
		}
		if(outro.gameObject.tag == "espinho"){
			morte++;	
		}
		if(outro.gameObject.tag == "chaoE2") {
			chaoE1 = true;
		}
	}
	void OnCollisionExit2D(Collision2D outro)	{
		if(outro.gameObject.tag == "chaoE2") {
			chaoE1 = false;
		}
		if(outro.gameObject.tag == "player2") {
			chaoE2 = false;
		}
		if(outro.gameObject.tag == "chao" || outro.gameObject.tag == "check") {
			pisos--;
			if (pisos == 0) {
				chao = false;
			}
		}
		
		}

	}

/*
 * Controller for the arrow-key player: input adds velocity and force, FixedUpdate clamps speed and
 * handles the jump, and collisions keep the grounded flag, the death count shown on morteE and a
 * teleport for chaoE.
 */
using UnityEngine;

public class Player2 : MonoBehaviour {
	private float velocidade;
	/// <summary>
	/// Frames left before touching the other player counts as ground; it starts at 15 and is set to
	/// 50 after each such landing.
	/// </summary>
	private int contador;
	private int morte;
	private bool chao;
	// The floors and checkpoints being touched; the player leaves the ground when it leaves the last.
	private int pisos;
	private bool chaoE1;
	private bool chaoE2;
	private bool checkMorte;

	public GameObject plataforma;
	public GameObject morteE;
	private Rigidbody2D rb;
	// Use this for initialization
	void Start () {
		// At 60 fps each held arrow adds about 8333 to velocity in Update, which the clamp in
		// FixedUpdate then cuts to 2 or 4.
		velocidade = 500000 ;
		contador = 15;
		morte = 0;
		chao = false;
		chaoE1 = false;
		chaoE2 = false;
		checkMorte = false;
		rb = GetComponent<Rigidbody2D>();
	}
	
	// Update is called once per frame
	void Update () {
		morteE.guiText.text = "Death: " + morte;
		if (contador > 0) {
						contador--;
				}
		if (checkMorte == false)
				{
				}
		if(chaoE1 == true && chaoE2 == true)
		{
			Destroy (plataforma.gameObject);
			checkMorte = true;
			if(checkMorte == true)
			{
				morteE.SetActive (true);
			}
		}
		if(Input.GetKey (KeyCode.RightArrow)) {
						rb.velocity += new Vector2 (velocidade * Time.deltaTime, 0);
				}
		if(Input.GetKey (KeyCode.LeftArrow)) {
			rb.velocity -= new Vector2(velocidade *Time.deltaTime,0);
				}
	}
	void FixedUpdate ()
	{
		if(Input.GetKey (KeyCode.RightArrow)) {
			GetComponent<Rigidbody2D>().AddForce(new Vector2(75f,0));
		}
		if(Input.GetKey (KeyCode.LeftArrow)) {
			GetComponent<Rigidbody2D>().AddForce(new Vector2(-75f,0));
		}
		
		// Holding LeftShift while grounded doubles the horizontal cap from 2 to 4; vertical speed
		// is always held between -10 and 10.
		if(Input.GetKey(KeyCode.LeftShift) && chao) 
		{
			GetComponent<Rigidbody2D>().velocity = new Vector2(Mathf.Clamp (GetComponent<Rigidbody2D>().velocity.x, -4, 4), Mathf.Clamp (GetComponent<Rigidbody2D>().velocity.y, -10, 10));
			
		}
		else
		{
			GetComponent<Rigidbody2D>().velocity = new Vector2(Mathf.Clamp (GetComponent<Rigidbody2D>().velocity.x, -2, 2), Mathf.Clamp (GetComponent<Rigidbody2D>().velocity.y, -10, 10));
		}
			
			
			// Clearing chao stops a second jump until a new ground contact sets it again.
			if(Input.GetKey(KeyCode.UpArrow) && chao) 
		{
			GetComponent<Rigidbody2D>().velocity = new Vector2(GetComponent<Rigidbody2D>().velocity.x, 5f);
			chao = false;
			
		}
		}
	void OnCollisionEnter2D (Collision2D outro)
	{
		if (outro.gameObject.tag == "chao")
		{
			chao = true;
			pisos++;
		}
		if (outro.gameObject.tag == "check")
		{
			chao = true;
			pisos++;
		}
		if (contador == 0 && outro.gameObject.tag == "player")
		{
			chao = true;
			contador = 50;
		}
		if (outro.gameObject.tag == "chaoE")
		{
			transform.position = new Vector3(25, 15, 0);
		}
		if (outro.gameObject.tag == "espinho") {
						morte ++;
				}
	}
	/// <summary>
	/// Example: landing on a floor gives pisos 1, touching a checkpoint 2, leaving the floor 1
	/// (still grounded), and leaving the checkpoint 0 (airborne).
	/// </summary>
	void OnCollisionExit2D (Collision2D outro)
	{
		if (outro.gameObject.tag == "chao" || outro.gameObject.tag == "check")
		{
			pisos--;
			if (pisos == 0)
			{
				chao = false;
			}
		}
	}
}

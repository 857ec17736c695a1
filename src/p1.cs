/*
 * Moves a character with the arrow keys, counts the objects tagged "food" it touches, and shows
 * the count on the object tagged "pontos1". Update handles facing, vertical motion and the label.
 * FixedUpdate handles sideways motion, and the trigger callback scores and sets the "nice" flag.
 */
using UnityEngine;

public class p1 : MonoBehaviour {

	private int pontos1;
	[SerializeField] GameObject food;
	Animator anim;
	public GameObject textoDePontos;
	float velocidade = 5f;
	float maxSpeed   = 5f;
	 

	
	void Start () 
	{
		textoDePontos = GameObject.FindGameObjectWithTag("pontos1");
		anim = GetComponent<Animator>();
		
	}

	void Update(){

		if (Input.GetKey(KeyCode.RightArrow)){
			// A negative x scale mirrors the sprite to face left, and the magnitude stays the same
			// for both facings.
			transform.localScale = new Vector3 (0.6210389f, 0.621039f, 1);
		}
		if (Input.GetKey(KeyCode.LeftArrow)){
			transform.localScale = new Vector3 (-0.6210389f, 0.621039f, 1);
		}
		if (Input.GetKey(KeyCode.UpArrow)){
			Vector3 y = transform.position;
			y.y= y.y + maxSpeed * Time.deltaTime;
			transform.position = y;
		}
		if (Input.GetKey(KeyCode.DownArrow)){
			Vector3 A = transform.position;
			A.y= A.y - maxSpeed * Time.deltaTime;
			transform.position = A;
		}

		// Reads the field set in Start, so Update depends on that lookup having found a tagged
		// object.
		textoDePontos.guiText.text = "VERMELHO:" + pontos1;
	}

	void FixedUpdate()
	{
		if (Input.GetKey(KeyCode.RightArrow))
		{
			transform.position +=  new Vector3  (velocidade  * Time.deltaTime, 0, 0);
			// Walking clears the "nice" flag that a food pickup sets.
			anim.SetBool("nice", false);
		}
		
		else if (Input.GetKey(KeyCode.LeftArrow))
		{
			transform.position -= new Vector3(velocidade * Time.deltaTime, 0, 0);
			anim.SetBool("nice", false);
		}
		
	}

	void OnTriggerEnter2D (Collider2D outro) 
	{
		if (outro.gameObject.tag == "food") 
		{
			pontos1++;
			anim.SetBool ("nice", true);
			
		} else {
			// Any trigger that is not food also clears the flag, so it stays set only until the
			// next move or contact.
			anim.SetBool ("nice", false);
			
		}
		
	}

}

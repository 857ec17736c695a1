/*
 * Drives one character from the "B", "X", "Y" and "A" buttons and counts the food it touches.
 * Update sets facing and vertical position and refreshes the score label. FixedUpdate moves it
 * sideways, and the trigger callback scores.
 */
using UnityEngine;

public class P2 : MonoBehaviour {

	private int pontos;
	[SerializeField] GameObject food;
	Animator anim;
	public GameObject textoDePontos;
	float velocidade = 5f;
	float maxSpeed   = 5f;


	void Start () 
	{
		textoDePontos = GameObject.FindGameObjectWithTag("pontos");
		anim = GetComponent<Animator>();

	}

	void Update(){

		if (Input.GetButton ("B")){
			// Only the sign of the x scale changes between the two facings, so the sprite mirrors
			// without changing size.
			transform.localScale = new Vector3 (0.6210389f, 0.621039f, 1);
		}
		if (Input.GetButton("X")){
			transform.localScale = new Vector3 (-0.6210389f, 0.621039f, 1);
		}
		if (Input.GetButton("Y")){
			Vector3 y = transform.position;
			y.y= y.y + maxSpeed * Time.deltaTime;
			transform.position = y;
		}
		if (Input.GetButton("A")){
			Vector3 A = transform.position;
			A.y= A.y - maxSpeed * Time.deltaTime;
			transform.position = A;
		}

		// The label found in Start is rewritten every frame, so an object tagged "pontos" must
		// exist before play.
		textoDePontos.guiText.text = "AZUL:" + pontos;
	}

	void FixedUpdate()
	{
		if (Input.GetButton("B"))
		{
			// Inside FixedUpdate, Time.deltaTime gives the fixed step, so the speed works out to
			// velocidade units per second.
			transform.position +=  new Vector3  (velocidade  * Time.deltaTime, 0, 0);
			anim.SetBool("nice", false);
		}

		else if (Input.GetButton("X"))
		{
			transform.position -= new Vector3(velocidade * Time.deltaTime, 0, 0);
			anim.SetBool("nice", false);
		}
			
	}

	void OnTriggerEnter2D (Collider2D outro) 
	{
		if (outro.gameObject.tag == "food") 
		{
			pontos++;
			anim.SetBool ("nice", true);

		} else {
			anim.SetBool ("nice", false);

		}

	}

}

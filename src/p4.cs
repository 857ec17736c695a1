/*
 * Same scheme as the other players, driven by the "BOLA", "QUADRADO", "TRIANGULO" and "PS4 X"
 * input buttons, which must exist in the input settings. The score is shown on the object tagged
 * "pontos3", and the animator flag "nice" marks a pickup.
 */
using UnityEngine;

public class p4 : MonoBehaviour {

	private int pontos3;
	[SerializeField] GameObject food;
	Animator anim;
	public GameObject textoDePontos;
	float velocidade = 5f;
	float maxSpeed   = 5f;
	
	
	void Start () 
	{
		textoDePontos = GameObject.FindGameObjectWithTag("pontos3");
		anim = GetComponent<Animator>();
		
	}
	
	void Update(){
		
		if (Input.GetButton ("BOLA")){
			transform.localScale = new Vector3 (0.6210389f, 0.621039f, 1);
		}
		if (Input.GetButton("QUADRADO")){
			transform.localScale = new Vector3 (-0.6210389f, 0.621039f, 1);
		}
		// Vertical moves happen in Update, scaled by the frame time, so they are independent of
		// frame rate.
		if (Input.GetButton("TRIANGULO")){
			Vector3 y = transform.position;
			y.y= y.y + maxSpeed * Time.deltaTime;
			transform.position = y;
		}
		if (Input.GetButton("PS4 X")){
			Vector3 A = transform.position;
			A.y= A.y - maxSpeed * Time.deltaTime;
			transform.position = A;
		}
		
		textoDePontos.guiText.text = "VERDE:" + pontos3;
	}
	
	void FixedUpdate()
	{
		if (Input.GetButton("BOLA"))
		{
			// "BOLA" wins when both horizontal buttons are held, because of the else branch.
			transform.position +=  new Vector3  (velocidade  * Time.deltaTime, 0, 0);
			anim.SetBool("nice", false);
		}
		
		else if (Input.GetButton("QUADRADO"))
		{
			transform.position -= new Vector3(velocidade * Time.deltaTime, 0, 0);
			anim.SetBool("nice", false);
		}
		
	}
	
	void OnTriggerEnter2D (Collider2D outro) 
	{
		if (outro.gameObject.tag == "food") 
		{
			pontos3++;
			anim.SetBool ("nice", true);
			
		} else {
			// Any trigger that is not food clears the pickup flag.
			anim.SetBool ("nice", false);
			
		}
		
	}
	
}

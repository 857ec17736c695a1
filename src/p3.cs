/*
 * Same scheme as the other players, driven by W, A, S and D and shown on the object tagged
 * "pontos2". Its animator flag is named "nice1" rather than "nice", so its Animator controller
 * must define that parameter.
 */
using UnityEngine;

public class p3 : MonoBehaviour {

	private int pontos2;
	[SerializeField] GameObject food;
	Animator anim;
	public GameObject textoDePontos;
	float velocidade = 5f;
	float maxSpeed   = 5f;
	
	
	void Start () 
	{
		textoDePontos = GameObject.FindGameObjectWithTag("pontos2");
		anim = GetComponent<Animator>();
		
	}
	
	void Update(){
		
		if (Input.GetKey(KeyCode.D)){
			// D faces right and A faces left by flipping the sign of the x scale.
			transform.localScale = new Vector3 (0.6210389f, 0.621039f, 1);
		}
		if (Input.GetKey(KeyCode.A)){
			transform.localScale = new Vector3 (-0.6210389f, 0.621039f, 1);
		}
		if (Input.GetKey(KeyCode.W)){
			Vector3 w = transform.position;
			w.y= w.y + maxSpeed * Time.deltaTime;
			transform.position = w;
		}
		if (Input.GetKey(KeyCode.S)){
			Vector3 s = transform.position;
			s.y= s.y - maxSpeed * Time.deltaTime;
			transform.position = s;
		}
		
		// The label object is found once in Start and then rewritten on every frame.
		textoDePontos.guiText.text = "AMARELO:" + pontos2;
	}
	
	void FixedUpdate()
	{
		if (Input.GetKey(KeyCode.D))
		{
			// Right takes priority, so holding both D and A moves right only, although Update
			// applies both facings and A's facing wins.
			transform.position +=  new Vector3  (velocidade  * Time.deltaTime, 0, 0);
			anim.SetBool("nice1", false);
		}
		
		else if (Input.GetKey(KeyCode.A))
		{
			transform.position -= new Vector3(velocidade * Time.deltaTime, 0, 0);
			anim.SetBool("nice1", false);
		}
		
	}
	
	void OnTriggerEnter2D (Collider2D outro) 
	{
		if (outro.gameObject.tag == "food") 
		{
			pontos2++;
			anim.SetBool ("nice1", true);
			
		} else {
			// Touching anything that is not tagged food clears "nice1".
			anim.SetBool ("nice1", false);
			
		}
		
	}
	
}

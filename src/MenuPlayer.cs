/*
 * Menu ball for the D and A keys: it spins clockwise at 200 degrees per second, and a held key
 * both nudges velocity in Update and pushes with a 15-unit force in FixedUpdate.
 */
using UnityEngine;

public class MenuPlayer : MonoBehaviour {
	private float velocidade;

	private Rigidbody2D rb;
	// Use this for initialization
	void Start () {
		velocidade = 1 ;
		rb = GetComponent<Rigidbody2D>();
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate (new Vector3(0, 0,-200)  * Time.deltaTime);
		if(Input.GetKey (KeyCode.D)) {
			// With velocidade 1 this adds only 1 times deltaTime, about 0.017 at 60 fps.
			rb.velocity += new Vector2 (velocidade * Time.deltaTime, 0);
		}
		if(Input.GetKey (KeyCode.A)) {
			rb.velocity -= new Vector2(velocidade *Time.deltaTime,0);
		}
	}
	
	void FixedUpdate ()
	{
		if(Input.GetKey (KeyCode.D)) {
			GetComponent<Rigidbody2D>().AddForce(new Vector2(15f,0));
		}
		if(Input.GetKey (KeyCode.A)) {
			GetComponent<Rigidbody2D>().AddForce(new Vector2(-15f,0));
		}
	}
}

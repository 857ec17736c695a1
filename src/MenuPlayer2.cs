/*
 * Menu ball for the right and left arrows: it spins counter-clockwise at 200 degrees per second,
 * and a held key adds velocity in Update and a 15-unit force in FixedUpdate.
 */
using UnityEngine;

public class MenuPlayer2 : MonoBehaviour {
	private float velocidade;

	private Rigidbody2D rb;
	// Use this for initialization
	void Start () {
		velocidade = 1 ;
		rb = GetComponent<Rigidbody2D>();
	}
	
	// Update is called once per frame
	void Update () {
		transform.Rotate (new Vector3(0, 0,200)  * Time.deltaTime);
		if(Input.GetKey (KeyCode.RightArrow)) {
			rb.velocity += new Vector2 (velocidade * Time.deltaTime, 0);
		}
		if(Input.GetKey (KeyCode.LeftArrow)) {
			rb.velocity -= new Vector2(velocidade *Time.deltaTime,0);
		}
	}
	
	/// <summary>
	/// The force is applied here so that it runs in step with physics.
	/// </summary>
	void FixedUpdate ()
	{
		if(Input.GetKey (KeyCode.RightArrow)) {
			GetComponent<Rigidbody2D>().AddForce(new Vector2(15f,0));
		}
		if(Input.GetKey (KeyCode.LeftArrow)) {
			GetComponent<Rigidbody2D>().AddForce(new Vector2(-15f,0));
		}
	}
}

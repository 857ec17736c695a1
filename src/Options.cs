/*
 * Menu entry that grows to 1.5 scale under the mouse, returns to 1 when the pointer leaves, and on
 * mouse press loads the scene named Options.
 */
using UnityEngine;

public class Options : MonoBehaviour {
	
	private bool check;
	private int contador;
	// Use this for initialization
	void Start () {
		check = false;
		contador = 100;
	}
	
	// Update is called once per frame
	void Update () {
		if (check == true) {
			if (contador > -300) {
				contador--;
			}
			if (contador == -200){
				contador = 100;
			}			
			if (contador > 0) {
				transform.localScale = new Vector3 (1.5f, 1.5f, 0f);
			}
			if (contador < 0) {
				transform.localScale = new Vector3 (1.5f, 1.5f, 0f);
			}
		}
	}
	
	void OnMouseOver()
	{
		Debug.Log ("New Game Over");
		check = true;
		
	}
	void OnMouseExit()
	{
		Debug.Log ("New Game Exit");
		// contador is not reset here, so the next hover resumes the countdown where it stopped.
		check = false;
		transform.localScale = new Vector3 (1f, 1f, 0f);
	}
	
	
	void OnMouseUp()
	{
		Debug.Log ("New Game Up");
	}
	
	void OnMouseDown ()
	{
		Debug.Log ("New Game Down");
		Application.LoadLevel ("Options");
		
		
	}
	
	void OnMouseClick ()
	{
		Application.LoadLevel ("Options");
		
		
	}
}

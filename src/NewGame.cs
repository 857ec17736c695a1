/*
 * Hover-and-click menu entry: hovering enlarges it to 1.5 scale, leaving restores 1, and pressing
 * the mouse on it finds the object named Main Camera and deactivates it.
 */
using UnityEngine;

public class NewGame : MonoBehaviour {
	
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
						// contador falls by one per frame from 100 and is reset at -200, a
						// 300-frame cycle; both sign branches below set the same 1.5 scale.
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
		GameObject.Find ("Main Camera").SetActive (false);

		
		
	}
	
	void OnMouseClick ()
	{
		Debug.Log ("New Game Down");
		GameObject.Find ("Main Camera").SetActive (false);

		
	}
}

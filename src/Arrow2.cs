using UnityEngine;

public class Arrow2 : MonoBehaviour {
	
	private bool check;
	public GameObject camera;
	
	// Use this for initialization
	void Start () {
		check = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Scrolls left 0.5 per frame until x is at or below 30.82968. It can pass that mark by up
		// to 0.5.
		if (check == true) {
			camera.transform.position -= new Vector3 (0.5f, 0, 0);
			if (camera.transform.position.x <= 30.82968f) {
				check = false;
			}
		}
	}
	
	void OnMouseDown ()
	{
		// A click starts the scroll, which Update carries out.
		check = true;
		
	}
	
	void OnMouseClick ()
	{
		check = true;
		
	}
}

using UnityEngine;

public class ArrowBack : MonoBehaviour {
	
	private bool check;
	public GameObject camera;
		
	// Use this for initialization
	void Start () {
		check = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Reactivates the assigned camera once per click, then clears the request.
		if (check == true) {
			camera.SetActive(true);
			check = false;
		}
	}
	
	void OnMouseDown ()
	{
		check = true;
		
	}
	
	void OnMouseClick ()
	{
		check = true;
		
	}
}

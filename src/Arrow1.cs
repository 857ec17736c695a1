using UnityEngine;

public class Arrow1 : MonoBehaviour {
	
	private bool check;
	public GameObject camera;
	
	// Use this for initialization
	void Start () {
		check = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Scrolls the camera 0.5 units per frame after a click. It stops once x reaches 53.89547,
		// possibly overshooting by up to 0.5.
		if (check == true) {
						camera.transform.position += new Vector3 (0.5f, 0, 0);
						if (camera.transform.position.x >= 53.89547f) {
								check = false;
						}
				}
	}
	
	void OnMouseDown ()
	{
		// A click only starts the scroll; Update does the movement.
		check = true;
		
	}
	
	void OnMouseClick ()
	{
		check = true;
		
	}
}

using UnityEngine;

public class Linhas2 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Same loop as Linhas: 0.39 per frame, wrapping to -10 at y 20.
		transform.position += new Vector3 (0f, 0.39f, 0f);
		// Only the reset x differs from Linhas.
		if (transform.position.y >= 20) {
			transform.position = new Vector3 (-10.65139f, -10f, 0f);
		}
	}
}

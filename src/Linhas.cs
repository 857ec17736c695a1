using UnityEngine;

public class Linhas : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Moves 0.39 units per frame, not time scaled, so speed follows frame rate.
		transform.position += new Vector3 (0f, 0.39f, 0f);
		// Wraps to y = -10 once y reaches 20, giving an endless upward loop.
		if (transform.position.y >= 20f) {
						transform.position = new Vector3 (10.39312f, -10f, 0f);
				}
	}
}

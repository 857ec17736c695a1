using UnityEngine;

public class Particulas : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Rises 0.05 per frame and spins 150 degrees per second.
		transform.position += new Vector3 (0f, 0.05f, 0f);
		transform.Rotate (new Vector3(0, 0,150)  * Time.deltaTime);
		// At y 15 it returns to y -15 at a random integer x in -10..9.
		if (transform.position.y >= 15f) {
						transform.position = new Vector3 (Random.Range(-10, 10) ,-15f, 0f);
				}
	}
}

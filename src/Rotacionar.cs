using UnityEngine;

public class Rotacionar : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Scaling by Time.deltaTime gives 100 degrees per second about z regardless of frame rate.
		transform.Rotate(new Vector3(0,0, 100)*Time.deltaTime);
	}
}

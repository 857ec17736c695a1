using UnityEngine;

public class rota : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Same as Rotacionar but negative, so it turns the other way at 100 degrees per second.
		transform.Rotate(new Vector3(0,0, -100)*Time.deltaTime);
	}
}

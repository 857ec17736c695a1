using UnityEngine;

public class Nivel1 : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown ()
	{
		// The scene "Nivel 2" must be in the build settings.
		Application.LoadLevel ("Nivel 2");
		
	}
	
	void OnMouseClick ()
	{
		Application.LoadLevel ("Nivel 2");
		
	}
}

using UnityEngine;

/// <summary>
/// Menu entry that loads the "Party" scene when clicked.
/// </summary>
public class Party : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}
		//escaneando o mouse para quando ele clica no objeto carregar a cena Party
		void OnMouseDown() {
		Debug.Log ("New Game Down");
		Application.LoadLevel ("Party");
		}
	/// <summary>
	/// Unity does not send this message; loading happens in OnMouseDown.
	/// </summary>
	void OnMouseClick() {
		Debug.Log ("New Game Down");
		Application.LoadLevel ("Party");
	}
}

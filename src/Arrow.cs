using UnityEngine;

/// <summary>
/// Menu object that loads the "Menu" scene when clicked.
/// </summary>
public class Arrow : MonoBehaviour {

	//Script que controla o arrow para voltar ao menu normal

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

	}

		//escaneando o mouse para quando ele clica no objeto carregar o menu normal novamente
		void OnMouseDown() {
						Application.LoadLevel ("Menu");
				}

		/// <summary>
		/// Unity calls OnMouseDown; this method is not a Unity message.
		/// </summary>
		void OnMouseClick() {
				Application.LoadLevel ("Menu");
			}
}

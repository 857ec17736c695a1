using UnityEngine;

/// <summary>
/// Moves the menu marker next to this entry on hover and off screen on exit.
/// </summary>
public class Buttons : MonoBehaviour {
	public GameObject player;
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnMouseOver() {
		player.transform.position = new Vector3 (-8.608881f, 0.4162967f, 0);

	}
		void OnMouseExit() {
		// This spot is the shared off-screen rest position for every menu entry.
		player.transform.position = new Vector3 (-8.758443f, 9.94573f, 0);
		
	}
}

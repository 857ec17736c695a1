using UnityEngine;

/// <summary>
/// Hover marker for this entry, at y = 2.16 in the left column.
/// </summary>
public class Skins : MonoBehaviour {
	public GameObject player;
	// Use this for initialization
	void Start () {

		
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnMouseOver() {
		player.transform.position = new Vector3 (-8.608881f, 2.161167f, 0);
		
	}
	void OnMouseExit() {
		player.transform.position = new Vector3 (-8.758443f, 9.94573f, 0);
	}
}

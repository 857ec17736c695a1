using UnityEngine;

/// <summary>
/// Hover marker for this entry; it sits at x = 2, not at the left column like the others.
/// </summary>
public class Hardcore : MonoBehaviour {
	
	public GameObject player;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnMouseOver() {
		player.transform.position = new Vector3 (2f, -2.650751f, 0);
		
	}
	void OnMouseExit() {
		player.transform.position = new Vector3 (-8.758443f, 9.94573f, 0);
	}
}

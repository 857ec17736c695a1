/*
 * Ceiling crusher that sinks 0.01 per frame to y 0.8459816, snaps there, then rises 0.05 per frame
 * until y 2.473257 and sinks again.
 */
using UnityEngine;

public class Esmagador4 : MonoBehaviour {
	private bool check;
	// Use this for initialization
	void Start () {
		check = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (check == false) {
			if(transform.position.y >= 0.8459816f)
			{
				transform.position -= new Vector3(0, 0.01f, 0);
			}
			if(transform.position.y <= 0.8459816f)
			{
				transform.position = new Vector3 (4.502443f, 0.8459816f, 0);
				check = true;
			}
		}
		if (check == true) {
			if(transform.position.y <= 2.473257f)
			{
				transform.position += new Vector3(0, 0.05f, 0);
			}
			if(transform.position.y >= 2.473257f)
			{
				check = false;
			}
		}
	}
	/// <summary>
	/// A collision with a chao-tagged object starts the rise early, before the 0.8459816 snap is
	/// reached.
	/// </summary>
	void OnCollisionEnter2D (Collision2D outro)
	{
		if (outro.gameObject.tag == "chao"){
		check = true;
		}
	}
}

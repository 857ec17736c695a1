/*
 * Crusher that creeps up 0.01 per frame to y -5.811734, snaps there, then drops 0.05 per frame to
 * y -7.436268 before creeping up again.
 */
using UnityEngine;

public class Esmagador3 : MonoBehaviour {
	private bool check;
	// Use this for initialization
	void Start () {
		check = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (check == false) {
			if(transform.position.y <= -5.811734f)
			{
				transform.position += new Vector3(0, 0.01f, 0);
			}
			if(transform.position.y >= -5.811734f)
			{
				transform.position = new Vector3 (4.675796f, -5.811734f, 0);
				check = true;
			}
		}
		if (check == true) {
			if(transform.position.y <= -3.913854f)
			{
				transform.position -= new Vector3(0, 0.05f, 0);
			}
			if(transform.position.y <= -7.436268f)
			{
				check = false;
			}
		}
	}
	/// <summary>
	/// Touching an espinho-tagged object switches to the drop phase at once, from whatever height
	/// the crusher has reached.
	/// </summary>
	void OnCollisionEnter2D (Collision2D outro)
	{
		if (outro.gameObject.tag == "espinho"){
			check = true;
		}
	}
}

/*
 * Inverted crusher cycle: sinks 0.02 per frame to y -0.8087385 and snaps there, then rises 0.2 per
 * frame until y reaches 2.473257 and sinks again.
 */
using UnityEngine;

public class Esmagador2 : MonoBehaviour {
	private bool check;
	// Use this for initialization
	void Start () {
		check = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (check == false) {
			if(transform.position.y >= -0.8087385f)
			{
				transform.position -= new Vector3(0, 0.02f, 0);
			}
			if(transform.position.y <= -0.8087385f)
			{
				transform.position = new Vector3 (-1.525954f, -0.8087385f, 0);
				check = true;
			}
		}
		// This block also runs in the snap frame, so the rise begins immediately.
		if (check == true) {
			if(transform.position.y <= 2.473257f)
			{
				transform.position += new Vector3(0, 0.2f, 0);
			}
			if(transform.position.y >= 2.473257f)
			{
				check = false;
			}
		}
	}
}

/*
 * Crusher cycle: climbs 0.02 per frame up to y -4.163544 and snaps there, then drops 0.2 per frame
 * until y -7.436268 and climbs again.
 */
using UnityEngine;

public class Esmagador : MonoBehaviour {
	private bool check;
	// Use this for initialization
	void Start () {
		check = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (check == false) {
			if(transform.position.y <= -4.163544f)
			{
			transform.position += new Vector3(0, 0.02f, 0);
			}
			if(transform.position.y >= -4.163544f)
			{
				transform.position = new Vector3 (-7.029118f, -4.163544f, 0);
				check = true;
			}
		}
		// This block also runs in the snap frame, so the drop starts at once.
		if (check == true) {
			if(transform.position.y <= -3.913854f)
			{
			transform.position -= new Vector3(0, 0.2f, 0);
			}
			if(transform.position.y <= -7.436268f)
			{
			check = false;
			}
				}
	}
}

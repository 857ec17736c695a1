/*
 * Spike trap that rises at two speeds to y 4.2314, snaps, drops 0.2 per frame to y 2.59838 and
 * repeats; a touching player is respawned at (11.82672, 4.041303).
 */
using UnityEngine;

public class EspinhosE1A : MonoBehaviour {
	
	private bool player;
	private bool player_2;
	private bool check;
	public GameObject player1;
	public GameObject player2;
	// Use this for initialization
	void Start () {
		player = false;
		player_2 = false;
		check = false;
	}
	
	// Update is called once per frame
	void Update () {
		if(check == false)
		{
			if(transform.position.y >= 3.500f)
			{
				transform.position += new Vector3(0, 0.06f, 0);
			}
			// At exactly y 3.5 both branches run, adding 0.062.
			if(transform.position.y <= 3.500f)
			{
				transform.position += new Vector3(0, 0.002f, 0);
			}
			if(transform.position.y >= 4.231400f)
			{
				transform.position = new Vector3(9.056379f, 4.231400f, 0);
				check = true;
			}
		}
		// Worked cycle: from the snap, nine drops reach 2.4314; the climb back needs about 534
		// frames at 0.002 to pass 3.5 and about 13 at 0.06 to reach 4.2314.
		if(check == true)
		{
			if(transform.position.y <= 4.231400f)
			{
				transform.position -= new Vector3(0, 0.2f, 0);
			}
			if(transform.position.y <= 2.598380f)
			{
				check = false;
			}
		}
		if(player==true)
		{
			player1.transform.position =  new Vector3 (11.82672f, 4.041303f, 0);
			Debug.Log("1");
			player = false;
		}
		if(player_2 == true)
		{
			player2.transform.position = new Vector3 (11.82672f, 4.041303f, 0);
			Debug.Log("2");
			player_2 = false;
		}
		
	}
	void OnCollisionEnter2D (Collision2D outro)
	{
		if (outro.gameObject.tag == "player")
		{
			player = true;
		}
		if (outro.gameObject.tag == "player2")
		{
			player_2 = true;
		}
	}
}

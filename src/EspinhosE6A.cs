/*
 * Spike trap snapped to x -4.431124 that climbs slowly below y 3.5 and fast above it up to 4.2314,
 * then falls 0.2 per frame to 2.784433; touching players respawn at (11.82672, 4.041303).
 */
using UnityEngine;

public class EspinhosE6A : MonoBehaviour {
	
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
			// At exactly 3.5 both steps apply, adding 0.062.
			if(transform.position.y <= 3.500f)
			{
				transform.position += new Vector3(0, 0.002f, 0);
			}
			if(transform.position.y >= 4.231400f)
			{
				transform.position = new Vector3(-4.431124f, 4.2314f, 0);
				check = true;
			}
		}
		// Worked cycle: eight falls from 4.2314 give 2.6314, the first value at or below 2.784433,
		// so the slow climb back to 3.5 takes about 434 frames.
		if(check == true)
		{
			if(transform.position.y <= 4.231400f)
			{
				transform.position -= new Vector3(0, 0.2f, 0);
			}
			if(transform.position.y <= 2.784433f)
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

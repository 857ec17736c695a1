/*
 * Mirror of the rising traps: it sinks at two speeds to y 4.2314, snaps, rises 0.2 per frame to y
 * 5.622678 and repeats; a touching player is respawned at (11.82672, 4.041303).
 */
using UnityEngine;

public class EspinhosE2A : MonoBehaviour {
	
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
			if(transform.position.y >= 6.500f)
			{
				transform.position -= new Vector3(0, 0.06f, 0);
			}
			// At exactly 6.5 both branches run, subtracting 0.062.
			if(transform.position.y <= 6.500f)
			{
				transform.position -= new Vector3(0, 0.002f, 0);
			}
			if(transform.position.y <= 4.231400f)
			{
				transform.position = new Vector3(6.712387f, 4.231400f, 0);
				check = true;
			}
		}
		// Worked cycle: seven rises from 4.2314 reach 5.6314, which is below 6.5, so the next
		// descent runs at 0.002 per frame and takes about 700 frames.
		if(check == true)
		{
			if(transform.position.y >= 4.231400f)
			{
				transform.position += new Vector3(0, 0.2f, 0);
			}
			if(transform.position.y >= 5.622678f)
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

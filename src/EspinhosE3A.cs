/*
 * Spike trap that climbs at 0.002 per frame below y 3.5 and 0.06 above, snaps at 4.2314, then
 * falls 0.2 per frame to 2.59838; players who touch it reappear at (11.82672, 4.041303).
 */
using UnityEngine;

public class EspinhosE3A : MonoBehaviour {
	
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
			if(transform.position.y <= 3.500f)
			{
				transform.position += new Vector3(0, 0.002f, 0);
			}
			if(transform.position.y >= 4.231400f)
			{
				// Snaps exactly to 4.2314, as the sibling traps do, so the fall starts from the top.
				transform.position = new Vector3(4.81626f, 4.2314f, 0);
				check = true;
			}
		}
		// This block runs right after the snap in the same Update; nine falls take y from 4.2314
		// to 2.4314, and the climb back is about 534 slow frames plus 13 fast ones.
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
	/// <summary>
	/// Only the tags player and player2 count, and the respawn itself waits for the next Update.
	/// </summary>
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

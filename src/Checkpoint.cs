/*
 * Checkpoint trigger: a collision from either player sets a flag, and the next Update moves the
 * other player to the fixed point (10.21269, -5.724325).
 */
using UnityEngine;

public class Checkpoint : MonoBehaviour {
	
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
		// Both branches set check and nothing clears it, so the move happens only once for the
		// life of this component.
		if (check == false) {
			if(player==true)
			{
				player2.transform.position = new Vector3 (10.21269f,-5.724325f , 0);
				check = true;
				player = false;
			}
			if(player_2==true)
			{
				player1.transform.position = new Vector3 (10.21269f,-5.724325f , 0);
				check = true;
				player = false;
			}

		}
	}
	/// <summary>
	/// Only the tags player and player2 count; any other collision leaves both flags unchanged.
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

/*
 * Hazard that sends a touching player back to (-13.37308, -3.928993): the collision only raises a
 * per-player flag, and Update does the move, logs 1 or 2 and clears the flag.
 */
using UnityEngine;

public class Espinho1A : MonoBehaviour {
	
	private bool player;
	private bool player_2;
	public GameObject player1;
	public GameObject player2;
	// Use this for initialization
	void Start () {
		player = false;
		player_2 = false;

	}
	
	// Update is called once per frame
	void Update () {
		// Several contacts before one Update still give a single move, since the flag is a bool.
		if(player==true)
		{
			player1.transform.position =  new Vector3 (-13.37308f, -3.928993f, 0);
			Debug.Log("1");
			player = false;
		}
		if(player_2 == true)
		{
			player2.transform.position = new Vector3 (-13.37308f, -3.928993f, 0);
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

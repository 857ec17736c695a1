/*
 * Hazard that returns a player who touches it to (20, -3): OnCollisionEnter2D marks which player
 * by tag, and the next Update moves that player, logs its number and resets the mark.
 */
using UnityEngine;

public class EspinhoAE : MonoBehaviour {
	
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
		if(player==true)
		{
			player1.transform.position =  new Vector3 (20f, -3f, 0);
			Debug.Log("1");
			player = false;
		}
		if(player_2 == true)
		{
			player2.transform.position = new Vector3 (20f, -3f, 0);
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

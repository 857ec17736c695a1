/*
 * Raises this object slowly and then quickly, drops it back, and repeats. Touching players are
 * sent to one fixed spot. OnCollisionEnter2D only raises a per-player flag, and Update acts on it
 * and then clears it.
 */
using UnityEngine;

public class EspinhosE8A : MonoBehaviour
{
    private bool player;
    private bool player_2;

    private bool check;

    public GameObject player1;
    public GameObject player2;

    private void Start()
    {
        player = false;
        player_2 = false;

        check = false;
    }

    private void Update()
    {
        if(check == false)
        {
            if(transform.position.y >= 3.5f)
            {
                // Above 3.5 the rise is 0.06 per frame, thirty times the 0.002 rate below it.
                transform.position += new Vector3 (0,0.06f,0);
            }

            if(transform.position.y <= 3.5f)
            {
                transform.position += new Vector3 (0,0.002f,0);
            }

            if(transform.position.y >= 4.2314f)
            {
                transform.position = new Vector3 (-6.379584f,4.2314f,0);
                check = true;
            }
        }

        if(check == true)
        {
            // A fall of 0.2 per frame takes about ten frames from 4.2314 to under 2.328411, where
            // check resets.
            if(transform.position.y <= 4.2314f)
            {
                transform.position -= new Vector3 (0,0.2f,0);
            }

            if(transform.position.y <= 2.328411f)
            {
                check = false;
            }
        }

        if(player == true)
        {
            player1.transform.position = new Vector3 (11.82672f,4.041303f,0);
            Debug.Log("1");
            // The flag is cleared after one teleport, so the player is moved again only after a
            // new collision.
            player = false;
        }

        if(player_2 == true)
        {
            player2.transform.position = new Vector3 (11.82672f,4.041303f,0);
            Debug.Log("2");
            player_2 = false;
        }
    }


    void OnCollisionEnter2D(Collision2D outro)
    {
        if(outro.gameObject.tag == "player")
        {
            player = true;
        }


        if(outro.gameObject.tag == "player2")
        {
            player_2 = true;
        }
    }
}

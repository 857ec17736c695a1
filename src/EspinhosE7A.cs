/*
 * Moves this object up and down in a loop and sends a player who touches it to a fixed point.
 * Collisions only set flags, and the next Update teleports that player and clears the flag. The
 * check flag chooses between rising and falling.
 */
using UnityEngine;

public class EspinhosE7A : MonoBehaviour
{
    private bool player;
    private bool player_2;

    /// <summary>
    /// False while rising and true while falling. It flips at the top (4.2314) and the bottom
    /// (2.328411).
    /// </summary>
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
                transform.position += new Vector3 (0,0.06f,0);
            }

            // Below 3.5 the rise is slow, 0.002 per frame. At exactly 3.5 both steps apply, giving
            // 0.062.
            if(transform.position.y <= 3.5f)
            {
                transform.position += new Vector3 (0,0.002f,0);
            }

            // The top pins x as well as y. The falling block then runs in this same frame, so y
            // drops straight to 4.0314.
            if(transform.position.y >= 4.2314f)
            {
                transform.position = new Vector3 (-6.379584f,4.2314f,0);
                check = true;
            }
        }

        if(check == true)
        {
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

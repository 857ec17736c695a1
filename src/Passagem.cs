/*
 * Every frame, reads the x and y of two players and uses them to drive three things: the object
 * this component is on, a camera, and two sets of scene objects. Once either player passes x
 * 14.79426 the object sinks 0.02 units per frame; when it reaches y 2.010412 it is pinned at a
 * fixed point, the five espinho objects are switched on and check latches true. The latch hands
 * the camera from a ladder of player-x thresholds, which snaps it to x values from 0.1 to 8.1, to
 * a slide that moves it right one unit per frame until its x passes 30. Independently, whenever
 * either player is at y 10 or above, five scene objects looked up by name are deactivated.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start once before the first Update and then Update every frame. The transform moved
/// by the sinking and pinning code is the one on this component's own object. The players, the
/// camera and the five espinho objects are public references set from outside, and Update uses each
/// of them without a null check.
/// </summary>
public class Passagem : MonoBehaviour {

    /// <summary>
    /// Latches true on the first frame the object reaches the floor height and is never cleared in
    /// this class, so the camera slide keeps running from then on.
    /// </summary>
    bool check;
    /// <summary>
    /// Set in the same frame as check and before the ladder's test, so the ladder is already
    /// skipped in the very frame the object is pinned. At the end of every Update it holds the same
    /// value as check.
    /// </summary>
    bool check2;

    /// <summary>
    /// Every player test ORs player1 with player2, so whichever player is further right, or higher
    /// for the y test, decides each outcome.
    /// </summary>
    public GameObject player1;
    public GameObject player2;
    /// <summary>
    /// Written two ways. The ladder sets it to an absolute point with y 1 and z -15, and after the
    /// latch only its x is raised, so it keeps whatever y and z the ladder last gave it.
    /// </summary>
    public GameObject camera;
    /// <summary>
    /// The five espinho objects are only ever switched on by this class, never off, and only from
    /// the pinning step.
    /// </summary>
    public GameObject espinho;
    public GameObject espinho2;
    public GameObject espinho3;
    public GameObject espinho4;
    public GameObject espinho5;

    // Use this for initialization
    void Start()
    {
        // Both flags start cleared, so until the first pin the ladder drives the camera and the
        // slide stays idle.
        check = false;
        check2 = false;
    }

    // Update is called once per frame
    void Update()
    {
        // Not latched: the object sinks only on frames where a player is at or past this x, and it
        // stops if both players fall back below it. This threshold is slightly smaller than the
        // ladder's first step of 14.8, so sinking can start before the camera first moves.
        if (player1.transform.position.x >= 14.79426f || player2.transform.position.x >= 14.79426f)
        {
            // Moves down a fixed 0.02 per frame, so the speed depends on frame rate. For example,
            // an object starting at y 3.010412 needs about 50 frames with a player past the
            // threshold to reach the floor.
            this.transform.position -= new Vector3(0F, 0.02F, 0F);
        }
        // Also not latched and checked on every frame a player is at or above y 10.
        // GameObject.Find matches the exact name and returns only active objects, so once these
        // are deactivated later calls return null and the ?. skips them instead of throwing.
        if (player1.transform.position.y >= 10.0F || player2.transform.position.y >= 10.0F)
        {
            // Names are matched literally, including spaces and punctuation, so renaming one of
            // these objects in the scene makes its line quietly do nothing.
            GameObject.Find("3.1 - EspinhoA20")?.SetActive(false);
            GameObject.Find("3.1 - EspinhoA21")?.SetActive(false);
            GameObject.Find("3.1 - EspinhoA25")?.SetActive(false);
            GameObject.Find("3.1 - EspinhoA23")?.SetActive(false);
            GameObject.Find("3.1 - EspinhoA24")?.SetActive(false);
        }

        // Runs after the sink step in the same frame, so any 0.02 overshoot below the floor is
        // snapped back before the frame is drawn.
        if (this.transform.position.y <= 2.010412F)
        {
            // Overwrites x and z as well as y with fixed values. Because y is set to exactly
            // 2.010412, the <= test stays true on every later frame, so this whole block,
            // activations included, repeats each frame and also holds the object against further
            // sinking.
            this.transform.position = new Vector3(15.08452f, 2.010412f, 0f);
            check = true;
            // Re-enabled every frame after the pin, so anything else that deactivates these
            // objects is overridden on the next Update.
            espinho.SetActive(true);
            espinho2.SetActive(true);
            espinho3.SetActive(true);
            espinho4.SetActive(true);
            espinho5.SetActive(true);
        }

        // The slide: once check is set, the camera moves right one unit per frame while its x is
        // at most 30. Starting from the ladder's maximum of 8.1, for example, it takes 22 frames
        // and stops at about 30.1.
        if (check == true)
        {
            // Setting check2 here, before the ladder test below, hands the camera from the ladder
            // to the slide. Without it, the ladder would snap the camera back to a player-based x
            // on each frame and undo the slide whenever a player is past 14.8.
            check2 = true;
            // The test is made before the step, so the last step can carry x past 30 by up to one
            // unit.
            if (camera.transform.position.x <= 30F)
            {
                camera.transform.position += new Vector3(1F, 0F, 0F);
            }

        }
        // Camera ladder: the tests run in ascending order and each match overwrites the one
        // before, so the highest threshold at or below the leading player's x wins. For example, a
        // player at 16.05 passes every test up to 16 and leaves the camera at x 1.3. Below 14.8
        // nothing is written and the camera keeps its current position.
        if (check2 == false)
        {
            // Up to 18.2, camera x equals the leading player's x minus 14.7, taken at the 0.1 step
            // at or below it; a player at 15.0 gives 0.3.
            if (player1.transform.position.x >= 14.8F || player2.transform.position.x >= 14.8f)
            {
                // Every step puts the camera at y 1 and z -15, so only x changes as the players
                // advance.
                camera.transform.position = new Vector3(0.1F, 1F, -15F);
            }
            if (player1.transform.position.x >= 14.9F || player2.transform.position.x >= 14.9f)
            {
                camera.transform.position = new Vector3(0.2F, 1F, -15F);
            }
            if (player1.transform.position.x >= 15F || player2.transform.position.x >= 15f)
            {
                camera.transform.position = new Vector3(0.3F, 1F, -15F);
            }
            if (player1.transform.position.x >= 15.1F || player2.transform.position.x >= 15.1f)
            {
                camera.transform.position = new Vector3(0.4F, 1F, -15F);
            }
            if (player1.transform.position.x >= 15.2F || player2.transform.position.x >= 15.2f)
            {
                camera.transform.position = new Vector3(0.5F, 1F, -15F);
            }
            if (player1.transform.position.x >= 15.3F || player2.transform.position.x >= 15.3f)
            {
                camera.transform.position = new Vector3(0.6F, 1F, -15F);
            }
            if (player1.transform.position.x >= 15.4F || player2.transform.position.x >= 15.4f)
            {
                camera.transform.position = new Vector3(0.7F, 1F, -15F);
            }
            if (player1.transform.position.x >= 15.5F || player2.transform.position.x >= 15.5f)
            {
                camera.transform.position = new Vector3(0.8F, 1F, -15F);
            }
            if (player1.transform.position.x >= 15.6F || player2.transform.position.x >= 15.6f)
            {
                camera.transform.position = new Vector3(0.9F, 1F, -15F);
            }
            if (player1.transform.position.x >= 15.7F || player2.transform.position.x >= 15.7f)
            {
                camera.transform.position = new Vector3(1F, 1F, -15F);
            }
            if (player1.transform.position.x >= 15.8F || player2.transform.position.x >= 15.8f)
            {
                camera.transform.position = new Vector3(1.1F, 1F, -15F);
            }
            if (player1.transform.position.x >= 15.9F || player2.transform.position.x >= 15.9f)
            {
                camera.transform.position = new Vector3(1.2F, 1F, -15F);
            }
            if (player1.transform.position.x >= 16F || player2.transform.position.x >= 16f)
            {
                camera.transform.position = new Vector3(1.3F, 1F, -15F);
            }
            if (player1.transform.position.x >= 16.1F || player2.transform.position.x >= 16.1f)
            {
                camera.transform.position = new Vector3(1.4F, 1F, -15F);
            }
            if (player1.transform.position.x >= 16.2F || player2.transform.position.x >= 16.2f)
            {
                camera.transform.position = new Vector3(1.5F, 1F, -15F);
            }
            if (player1.transform.position.x >= 16.3F || player2.transform.position.x >= 16.3f)
            {
                camera.transform.position = new Vector3(1.6F, 1F, -15F);
            }
            if (player1.transform.position.x >= 16.4F || player2.transform.position.x >= 16.4f)
            {
                camera.transform.position = new Vector3(1.7F, 1F, -15F);
            }
            if (player1.transform.position.x >= 16.5F || player2.transform.position.x >= 16.5f)
            {
                camera.transform.position = new Vector3(1.8F, 1F, -15F);
            }
            if (player1.transform.position.x >= 16.6F || player2.transform.position.x >= 16.6f)
            {
                camera.transform.position = new Vector3(1.9F, 1F, -15F);
            }
            if (player1.transform.position.x >= 16.7F || player2.transform.position.x >= 16.7f)
            {
                camera.transform.position = new Vector3(2F, 1F, -15F);
            }
            if (player1.transform.position.x >= 16.8F || player2.transform.position.x >= 16.8f)
            {
                camera.transform.position = new Vector3(2.1F, 1F, -15F);
            }
            if (player1.transform.position.x >= 16.9F || player2.transform.position.x >= 16.9f)
            {
                camera.transform.position = new Vector3(2.2F, 1F, -15F);
            }
            if (player1.transform.position.x >= 17F || player2.transform.position.x >= 17f)
            {
                camera.transform.position = new Vector3(2.3F, 1F, -15F);
            }
            if (player1.transform.position.x >= 17.1F || player2.transform.position.x >= 17.1f)
            {
                camera.transform.position = new Vector3(2.4F, 1F, -15F);
            }
            if (player1.transform.position.x >= 17.2F || player2.transform.position.x >= 17.2f)
            {
                camera.transform.position = new Vector3(2.5F, 1F, -15F);
            }
            if (player1.transform.position.x >= 17.3F || player2.transform.position.x >= 17.3f)
            {
                camera.transform.position = new Vector3(2.6F, 1F, -15F);
            }
            if (player1.transform.position.x >= 17.4F || player2.transform.position.x >= 17.4f)
            {
                camera.transform.position = new Vector3(2.7F, 1F, -15F);
            }
            if (player1.transform.position.x >= 17.5F || player2.transform.position.x >= 17.5f)
            {
                camera.transform.position = new Vector3(2.8F, 1F, -15F);
            }
            if (player1.transform.position.x >= 17.6F || player2.transform.position.x >= 17.6f)
            {
                camera.transform.position = new Vector3(2.9F, 1F, -15F);
            }
            if (player1.transform.position.x >= 17.7F || player2.transform.position.x >= 17.7f)
            {
                camera.transform.position = new Vector3(3F, 1F, -15F);
            }
            if (player1.transform.position.x >= 17.8F || player2.transform.position.x >= 17.8f)
            {
                camera.transform.position = new Vector3(3.1F, 1F, -15F);
            }
            if (player1.transform.position.x >= 17.9F || player2.transform.position.x >= 17.9f)
            {
                camera.transform.position = new Vector3(3.2F, 1F, -15F);
            }
            if (player1.transform.position.x >= 18F || player2.transform.position.x >= 18f)
            {
                camera.transform.position = new Vector3(3.3F, 1F, -15F);
            }
            if (player1.transform.position.x >= 18.1F || player2.transform.position.x >= 18.1f)
            {
                camera.transform.position = new Vector3(3.4F, 1F, -15F);
            }
            if (player1.transform.position.x >= 18.2F || player2.transform.position.x >= 18.2f)
            {
                camera.transform.position = new Vector3(3.5F, 1F, -15F);
            }
            // At 18.3 the value 3.5 equals the previous step's, so from here the offset becomes
            // 14.8; a player at 18.4 gives 3.6.
            if (player1.transform.position.x >= 18.3F || player2.transform.position.x >= 18.3f)
            {
                camera.transform.position = new Vector3(3.5F, 1F, -15F);
            }
            if (player1.transform.position.x >= 18.4F || player2.transform.position.x >= 18.4f)
            {
                camera.transform.position = new Vector3(3.6F, 1F, -15F);
            }
            if (player1.transform.position.x >= 18.5F || player2.transform.position.x >= 18.5f)
            {
                camera.transform.position = new Vector3(3.7F, 1F, -15F);
            }
            if (player1.transform.position.x >= 18.6F || player2.transform.position.x >= 18.6f)
            {
                camera.transform.position = new Vector3(3.8F, 1F, -15F);
            }
            if (player1.transform.position.x >= 18.7F || player2.transform.position.x >= 18.7f)
            {
                camera.transform.position = new Vector3(3.9F, 1F, -15F);
            }
            if (player1.transform.position.x >= 18.8F || player2.transform.position.x >= 18.8f)
            {
                camera.transform.position = new Vector3(4F, 1F, -15F);
            }
            if (player1.transform.position.x >= 18.9F || player2.transform.position.x >= 18.9f)
            {
                camera.transform.position = new Vector3(4.1F, 1F, -15F);
            }
            if (player1.transform.position.x >= 19F || player2.transform.position.x >= 19f)
            {
                camera.transform.position = new Vector3(4.2F, 1F, -15F);
            }
            if (player1.transform.position.x >= 19.1F || player2.transform.position.x >= 19.1f)
            {
                camera.transform.position = new Vector3(4.3F, 1F, -15F);
            }
            if (player1.transform.position.x >= 19.2F || player2.transform.position.x >= 19.2f)
            {
                camera.transform.position = new Vector3(4.4F, 1F, -15F);
            }
            if (player1.transform.position.x >= 19.3F || player2.transform.position.x >= 19.3f)
            {
                camera.transform.position = new Vector3(4.5F, 1F, -15F);
            }
            if (player1.transform.position.x >= 19.4F || player2.transform.position.x >= 19.4f)
            {
                camera.transform.position = new Vector3(4.6F, 1F, -15F);
            }
            if (player1.transform.position.x >= 19.5F || player2.transform.position.x >= 19.5f)
            {
                camera.transform.position = new Vector3(4.7F, 1F, -15F);
            }
            if (player1.transform.position.x >= 19.6F || player2.transform.position.x >= 19.6f)
            {
                camera.transform.position = new Vector3(4.8F, 1F, -15F);
            }
            if (player1.transform.position.x >= 19.7F || player2.transform.position.x >= 19.7f)
            {
                camera.transform.position = new Vector3(4.9F, 1F, -15F);
            }
            if (player1.transform.position.x >= 19.8F || player2.transform.position.x >= 19.8f)
            {
                camera.transform.position = new Vector3(5F, 1F, -15F);
            }
            if (player1.transform.position.x >= 19.9F || player2.transform.position.x >= 19.9f)
            {
                camera.transform.position = new Vector3(5.1F, 1F, -15F);
            }
            if (player1.transform.position.x >= 20F || player2.transform.position.x >= 20f)
            {
                camera.transform.position = new Vector3(5.2F, 1F, -15F);
            }
            if (player1.transform.position.x >= 20.1F || player2.transform.position.x >= 20.1f)
            {
                camera.transform.position = new Vector3(5.3F, 1F, -15F);
            }
            // At 20.2 the value 5.3 again equals the previous step's, so from here to the end the
            // offset is 14.9.
            if (player1.transform.position.x >= 20.2F || player2.transform.position.x >= 20.2f)
            {
                camera.transform.position = new Vector3(5.3F, 1F, -15F);
            }
            if (player1.transform.position.x >= 20.3F || player2.transform.position.x >= 20.3f)
            {
                camera.transform.position = new Vector3(5.4F, 1F, -15F);
            }
            if (player1.transform.position.x >= 20.4F || player2.transform.position.x >= 20.4f)
            {
                camera.transform.position = new Vector3(5.5F, 1F, -15F);
            }
            if (player1.transform.position.x >= 20.5F || player2.transform.position.x >= 20.5f)
            {
                camera.transform.position = new Vector3(5.6F, 1F, -15F);
            }
            if (player1.transform.position.x >= 20.6F || player2.transform.position.x >= 20.6f)
            {
                camera.transform.position = new Vector3(5.7F, 1F, -15F);
            }
            if (player1.transform.position.x >= 20.7F || player2.transform.position.x >= 20.7f)
            {
                camera.transform.position = new Vector3(5.8F, 1F, -15F);
            }
            if (player1.transform.position.x >= 20.8F || player2.transform.position.x >= 20.8f)
            {
                camera.transform.position = new Vector3(5.9F, 1F, -15F);
            }
            if (player1.transform.position.x >= 20.9F || player2.transform.position.x >= 20.9f)
            {
                camera.transform.position = new Vector3(6F, 1F, -15F);
            }
            if (player1.transform.position.x >= 21F || player2.transform.position.x >= 21f)
            {
                camera.transform.position = new Vector3(6.1F, 1F, -15F);
            }
            if (player1.transform.position.x >= 21.1F || player2.transform.position.x >= 21.1f)
            {
                camera.transform.position = new Vector3(6.2F, 1F, -15F);
            }
            if (player1.transform.position.x >= 21.2F || player2.transform.position.x >= 21.2f)
            {
                camera.transform.position = new Vector3(6.3F, 1F, -15F);
            }
            if (player1.transform.position.x >= 21.3F || player2.transform.position.x >= 21.3f)
            {
                camera.transform.position = new Vector3(6.4F, 1F, -15F);
            }
            if (player1.transform.position.x >= 21.4F || player2.transform.position.x >= 21.4f)
            {
                camera.transform.position = new Vector3(6.5F, 1F, -15F);
            }
            if (player1.transform.position.x >= 21.5F || player2.transform.position.x >= 21.5f)
            {
                camera.transform.position = new Vector3(6.6F, 1F, -15F);
            }
            if (player1.transform.position.x >= 21.6F || player2.transform.position.x >= 21.6f)
            {
                camera.transform.position = new Vector3(6.7F, 1F, -15F);
            }
            if (player1.transform.position.x >= 21.7F || player2.transform.position.x >= 21.7f)
            {
                camera.transform.position = new Vector3(6.8F, 1F, -15F);
            }
            if (player1.transform.position.x >= 21.8F || player2.transform.position.x >= 21.8f)
            {
                camera.transform.position = new Vector3(6.9F, 1F, -15F);
            }
            if (player1.transform.position.x >= 21.9F || player2.transform.position.x >= 21.9f)
            {
                camera.transform.position = new Vector3(7F, 1F, -15F);
            }
            if (player1.transform.position.x >= 22F || player2.transform.position.x >= 22f)
            {
                camera.transform.position = new Vector3(7.1F, 1F, -15F);
            }
            if (player1.transform.position.x >= 22.1F || player2.transform.position.x >= 22.1f)
            {
                camera.transform.position = new Vector3(7.2F, 1F, -15F);
            }
            if (player1.transform.position.x >= 22.2F || player2.transform.position.x >= 22.2f)
            {
                camera.transform.position = new Vector3(7.3F, 1F, -15F);
            }
            if (player1.transform.position.x >= 22.3F || player2.transform.position.x >= 22.3f)
            {
                camera.transform.position = new Vector3(7.4F, 1F, -15F);
            }
            if (player1.transform.position.x >= 22.4F || player2.transform.position.x >= 22.4f)
            {
                camera.transform.position = new Vector3(7.5F, 1F, -15F);
            }
            if (player1.transform.position.x >= 22.5F || player2.transform.position.x >= 22.5f)
            {
                camera.transform.position = new Vector3(7.6F, 1F, -15F);
            }
            if (player1.transform.position.x >= 22.6F || player2.transform.position.x >= 22.6f)
            {
                camera.transform.position = new Vector3(7.7F, 1F, -15F);
            }
            if (player1.transform.position.x >= 22.7F || player2.transform.position.x >= 22.7f)
            {
                camera.transform.position = new Vector3(7.8F, 1F, -15F);
            }
            if (player1.transform.position.x >= 22.8F || player2.transform.position.x >= 22.8f)
            {
                camera.transform.position = new Vector3(7.9F, 1F, -15F);
            }
            if (player1.transform.position.x >= 22.9F || player2.transform.position.x >= 22.9f)
            {
                camera.transform.position = new Vector3(8F, 1F, -15F);
            }
            // Last step: a player at 23 gives 23 minus 14.9, which is 8.1, and no larger player x
            // moves the camera further while check2 is false.
            if (player1.transform.position.x >= 23F || player2.transform.position.x >= 23f)
            {
                camera.transform.position = new Vector3(8.1F, 1F, -15F);
            }
        }
    }
}

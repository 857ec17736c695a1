/*
 * Tints this object's material toward a deeper blue as the players advance from x 13.93 to 16.
 * Green drops from 0.8 to 0.48 by 0.02 per threshold, with red at 0 and blue at 1. Update runs all
 * seventeen checks each frame.
 */
using UnityEngine;

public class fundo1 : MonoBehaviour {

	//script of the background

	//player's variables
	public GameObject player1;
	/// <summary>
	/// Using || makes the further player decide the shade; the player behind has no effect.
	/// </summary>
	public GameObject player2;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		//background logic
		//the logic make the background looked closer and closer, where the players goes on
		
		if (player1.transform.position.x >= 13.93156f || player2.transform.position.x >= 13.93156f) {
						Color newColor = new Color (0.0f, 0.8f, 1f, 2.0f);
						// Each write to material.color goes to this renderer's own material copy,
						// not to the shared asset.
						renderer.material.color = newColor;
				}
		// Without else, every threshold passed is applied in turn and the highest one passed wins.
		// At x 15.3 the checks through 15.2 pass, so green settles at 0.56.
		if (player1.transform.position.x >= 14 || player2.transform.position.x >= 14) {
			Color newColor = new Color (0.0f, 0.78f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 14.1f || player2.transform.position.x >= 14.1f) {
			Color newColor = new Color (0.0f, 0.76f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 14.2f || player2.transform.position.x >= 14.2f) {
			Color newColor = new Color (0.0f, 0.74f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 14.3f || player2.transform.position.x >= 14.3f) {
			Color newColor = new Color (0.0f, 0.72f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 14.4f || player2.transform.position.x >= 14.4f) {
			Color newColor = new Color (0.0f, 0.7f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 14.5f || player2.transform.position.x >= 14.5f) {
			Color newColor = new Color (0.0f, 0.68f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 14.6f || player2.transform.position.x >= 14.6f) {
			Color newColor = new Color (0.0f, 0.66f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 14.7f || player2.transform.position.x >= 14.7f) {
			Color newColor = new Color (0.0f, 0.64f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 14.8f || player2.transform.position.x >= 14.8f) {
			Color newColor = new Color (0.0f, 0.62f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 14.9f || player2.transform.position.x >= 14.9f) {
			Color newColor = new Color (0.0f, 0.6f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 15f || player2.transform.position.x >= 15f) {
			Color newColor = new Color (0.0f, 0.58f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		// Thresholds widen to 0.2 here, so past x 15 each 0.02 drop in green needs twice the
		// distance.
		if (player1.transform.position.x >= 15.2f || player2.transform.position.x >= 15.2f) {
			Color newColor = new Color (0.0f, 0.56f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 15.4f || player2.transform.position.x >= 15.4f) {
			Color newColor = new Color (0.0f, 0.54f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 15.6f || player2.transform.position.x >= 15.6f) {
			Color newColor = new Color (0.0f, 0.52f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		if (player1.transform.position.x >= 15.8f || player2.transform.position.x >= 15.8f) {
			Color newColor = new Color (0.0f, 0.5f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
		// At x 16 and beyond, green holds at 0.48. If both players fall below 13.93, no check
		// writes a color and the last one set remains.
		if (player1.transform.position.x >= 16f || player2.transform.position.x >= 16f) {
			Color newColor = new Color (0.0f, 0.48f, 1f, 2.0f);
			renderer.material.color = newColor;
		}
	}
}
